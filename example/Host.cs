using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part, as Unity does it for the game: builds the scene with its Inspector values, runs
/// the engine loop, and turns each input line into a UI event or an Inspector change.
/// </summary>
public static class Host {

	public static void Main() {
		Load();
		Run(Console.In);
	}

	/// <summary>Builds the scene, then runs its first frame, where the scripts start.</summary>
	public static void Load() {
		Engine.Clear();
		new GameObject("pnlUpdate").AddComponent<Animator>();
		GameObject pnlCredit = new GameObject("pnlCredit");
		pnlCredit.SetActive(false);
		GameObject pnlHelp = new GameObject("pnlHelp");
		pnlHelp.SetActive(false);

		// Before the menu, so that its Start has finished when the menu waits for its reply: the
		// stand-in runs coroutines at once.
		GameObject loader = new GameObject("DataLoader");
		loader.AddComponent<DataLoader>().renderer = loader.AddComponent<SpriteRenderer>();

		menu menuScript = new GameObject("menu").AddComponent<menu>();
		menuScript.pnlCredit = pnlCredit;
		menuScript.pnlHelp = pnlHelp;
		menuScript.skorText = new GameObject("skorText").AddComponent<Text>();
		menuScript.judulAppBaru = new GameObject("judulAppBaru").AddComponent<Text>();

		GameObject ads = new GameObject("adsHause");
		ads.AddComponent<adsHause>().renderer = ads.AddComponent<SpriteRenderer>();

		babaklanjut babak = new GameObject("babaklanjut").AddComponent<babaklanjut>();
		babak.TutupSoal = new GameObject("TutupSoal");
		babak.TutupSoal.AddComponent<Animator>();
		babak.idBabak = 1;

		GameObject panel = new GameObject("AutoComplete");
		panel.AddComponent<RectTransform>();
		panel.AddComponent<AutoComplete>().idPertanyaanWords = 1;

		new GameObject("DataInserter").AddComponent<DataInserter>();
		Engine.Frame();
	}

	/// <summary>
	/// Each line "object member [values...]" calls the script's public method with the values, a
	/// method of one parameter taking the rest of the line, or sets its public field; then one frame runs.
	/// </summary>
	public static void Run(TextReader input) {
		for (string line; (line = input.ReadLine()) != null; ) {
			string[] parts = line.Split(' ', 3);
			string rest = parts.Length > 2 ? parts[2] : "";
			try {
				GameObject target = GameObject.Find(parts[0]) ?? throw new ArgumentException("no active object " + parts[0]);
				MonoBehaviour script = target.GetComponent<MonoBehaviour>();
				MethodInfo method = script.GetType().GetMethod(parts[1]);
				if (method != null) {
					ParameterInfo[] parameters = method.GetParameters();
					string[] values = parameters.Length == 1 ? new[] { rest } : rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
					object[] arguments = parameters.Select((p, i) => Convert.ChangeType(values[i], p.ParameterType)).ToArray();
					method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
				}
				else {
					FieldInfo field = script.GetType().GetField(parts[1]) ?? throw new ArgumentException("no member " + parts[1]);
					field.SetValue(script, Convert.ChangeType(rest, field.FieldType));
				}
			}
			catch (Exception e) {
				Debug.LogException(e);
			}
			Engine.Frame();
		}
	}
}
