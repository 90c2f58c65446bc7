using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class menu : MonoBehaviour {

	public GameObject pnlCredit;
	private int skor;
	private int skorTinggi;
	
	 public GameObject pnlHelp;
	 public Text skorText;
	 
	 public Text judulAppBaru;
	 
	 Animator animatorUpdate;
	 
	 string namaAplikasiBaru;
	 string namaPackageAplikasiBaru;
	 string urlimageappbaru;
	 string status;
	 DataLoader dataLoaderScript;
	 
	// Use this for initialization
	void Start () {
		
		
		 // Find needs an active object named pnlUpdate in the scene when the menu starts.
		 animatorUpdate = GameObject.Find("pnlUpdate").GetComponent<Animator>();
		 dataLoaderScript = GameObject.Find("DataLoader").GetComponent<DataLoader>();
		 
		// GetInt returns 0 for a missing key, so a first run shows a high score of 0.
		skor = PlayerPrefs.GetInt("skorPrefs");
		skorTinggi = PlayerPrefs.GetInt ("skorTinggiPrefs");

		// The last score replaces the high score only when strictly greater; an equal score writes
		// nothing.
		if (skor > skorTinggi) {
			skorTinggi = skor;
			PlayerPrefs.SetInt ("skorTinggiPrefs", skor);
		}

		skorText.text = skorTinggi.ToString();
		StartCoroutine(cekStatusUpdate());
	}

    /// <summary>
    /// Reads the DataLoader fields two seconds on, once its reply has come; without a record of
    /// this game they stay empty and no update is offered.
    /// </summary>
    IEnumerator cekStatusUpdate() {

         yield return new WaitForSeconds(2F);
         // DataLoader sets items when the reply comes; even an empty reply gives one piece.
         while (dataLoaderScript.items == null || dataLoaderScript.items.Length == 0) yield return null;
         namaAplikasiBaru = dataLoaderScript.namaAplikasiBaru;
         namaPackageAplikasiBaru  = dataLoaderScript.namaPackageBaru;
         urlimageappbaru = dataLoaderScript.urlimageappbaru;
         status = dataLoaderScript.status;

        Debug.Log("nama aplikasi "+namaAplikasiBaru);
        Debug.Log("urlImage " + urlimageappbaru);
        Debug.Log("status menu " + status);
         judulAppBaru.text = namaAplikasiBaru?.ToUpper();
        // Only the exact string "1" shows the update panel.
        if (status == "1")
        {
           
            animatorUpdate.SetTrigger("update_in_tr");
         }
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    
    public void mulai() {
		Application.LoadLevel ("babak1indonesia");
	}

	public void nilai() {
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.velvarix.family.seratus");
	}
	
	public void more() {
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Velvarix");
			
	}

    public void btnUpdate()
    {
	    // Until cekStatusUpdate has run the package name is null, and the link ends with "id=".
	    Application.OpenURL("https://play.google.com/store/apps/details?id="+namaPackageAplikasiBaru);
    }
	
	public void creditOpen () {
		pnlCredit.SetActive(true);
		
	}
	public void creditClose () {
		pnlCredit.SetActive(false);
		
	}
	
	 
	
	public void helpOpen () {
		pnlHelp.SetActive(true);
		
	}
	
	public void helpClose () {
		pnlHelp.SetActive(false);
		 
	}
}
