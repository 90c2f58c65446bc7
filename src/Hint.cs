using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One suggestion row of the AutoComplete panel.
/// </summary>
public static class Hint {

	/// <summary>
	/// Adds a row under the scene's AutoComplete panel, its Text showing the word.
	/// </summary>
	public static void Show(string word) {
		GameObject row = new GameObject(word);
		row.transform.parent = Object.FindObjectOfType<AutoComplete>().transform;
		row.AddComponent<Text>().text = word;
	}
}
