/*
 * bukaJawaban fires an Animator trigger on the TutupSoal object, and babakLanjut loads the scene
 * that follows round idBabak (1 or 2); any other idBabak loads nothing.
 */
using UnityEngine;

public class babaklanjut : MonoBehaviour {
	
	public GameObject TutupSoal;
	Animator animatorBabakTutupSoal;
	
	public int idBabak;
	
	// Use this for initialization
	void Start () {
		animatorBabakTutupSoal = TutupSoal.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void bukaJawaban () {
		animatorBabakTutupSoal.SetTrigger("bukatutupjawaban");
	}
	
	
	public void babakLanjut() {
		
		if(idBabak==1) {
		
			 Application.LoadLevel ("babak2indonesia");
		
		}
		else if(idBabak==2) {
			
			Application.LoadLevel ("babak3final");
			
		}
	}
	
	
}
