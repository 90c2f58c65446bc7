/*
 * Downloads a list of records at start-up and finds the one whose old package name equals
 * namaPackageLama. It copies that record's fields into the public strings. If urlimageappbaru is
 * then non-empty, it downloads that PNG and shows it on renderer. Records are separated by ';' and
 * fields by '|', and each field is a label followed by its value.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class DataLoader : MonoBehaviour {

	public string[] items;
	public string namaAplikasiBaru;
	public string namaPackageBaru;
	public string urlimageappbaru;
	public string status;

	private Sprite mySprite;
	public SpriteRenderer renderer;


	private string namaPackageLama = "com.velvarix.family.seratus";

	// Use this for initialization
	public IEnumerator Start () {
	
		WWW itemsData = new WWW("http://localhost/updateaplikasi/LoadDataAkhir.php");
		yield return itemsData;
		string itemsDataString = itemsData.text;
		print (itemsDataString);
		items = itemsDataString.Split(';');
		int panjangdata = items.Length;

		// Stops one short of the last element, which holds whatever follows the final ';'. If
		// several records match, the values of the last match remain.
		for (int i = 0; i < panjangdata - 1; i++){

			if(GetDataValue(items[i], "Nama Package Lama: ") == namaPackageLama){
				print (GetDataValue(items[i], "Nama Package Lama: "));
				print (GetDataValue(items[i], "Nama Aplikasi Baru: "));
				print (GetDataValue(items[i], "Nama Package Baru: "));
				print (GetDataValue(items[i], "Url Image App Baru: "));
				print (GetDataValue(items[i], "Status: "));		

				namaAplikasiBaru = GetDataValue(items[i], "Nama Aplikasi Baru: ");
				namaPackageBaru = GetDataValue(items[i], "Nama Package Baru: ");
				urlimageappbaru = GetDataValue(items[i], "Url Image App Baru: ");
				status = GetDataValue(items[i], "Status: ");

				print (namaAplikasiBaru);
				print (namaPackageBaru);
				print (status);

			}

		

		}
		// Only a record of this game names a picture to download.
		if (!string.IsNullOrEmpty(urlimageappbaru)) setPicture (urlimageappbaru,true);
	}

	string GetDataValue(string data, string index){
		// Takes everything after the label and cuts at the next '|'. For "Status: 1|Url Image App
		// Baru: x" with the label "Status: ", it returns "1". The label must be present in the
		// record.
		string value = data.Substring(data.IndexOf(index)+index.Length);
		if(value.Contains("|")) value = value.Remove(value.IndexOf("|"));
		return value;
	}

	public void setPicture(string picturePathAndName, bool isExternal)  {
		
		if (!isExternal) {

			//load from the project works folder
			Debug.Log("Loading from inside");
			mySprite = Resources.Load(picturePathAndName, typeof(Sprite)) as Sprite;
			renderer.sprite = mySprite;

		}
		else {
			// The name is stored without an extension, so ".png" is added before the download
			// address is built.
			picturePathAndName = picturePathAndName + ".png";
			//load from outside of the project
			Debug.Log("Loading from outside");
			StartCoroutine(downloadImg("http://localhost/updateaplikasi/updateimage/"+picturePathAndName));
		}
	}

	IEnumerator downloadImg(string url){
		// The 4x4 texture only holds the image. LoadImageIntoTexture resizes it to the downloaded
		// picture, and the sprite then covers the full size with a centred pivot.
		Texture2D texture = new Texture2D(4,4, TextureFormat.DXT1, false);
		WWW www = new WWW(url);
		
		yield return www;
		www.LoadImageIntoTexture (texture);
		Sprite image = Sprite.Create(texture,new Rect(0f,0f,texture.width,texture.height),new Vector2(0.5f,0.5f));
		renderer.sprite = image;
	}

}
