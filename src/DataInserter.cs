using UnityEngine;

public class DataInserter : MonoBehaviour {
	public string inputNama;
	public string inputNip;
	public string inputInstansi;
	public string inputNilai;

	private string CreateUserURL = "localhost/tespindahmasuk/InsertUser.php";
	private string CreateNilaiURL = "localhost/tespindahmasuk/InsertNilai.php";

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void CreateUser(string strNama, string strNip, string strInstansi, string strNilai)
	{
		WWWForm form = new WWWForm();
		form.AddField("namaPost", strNama);
		form.AddField("nipPost", strNip);
		form.AddField("instansiPost", strInstansi);
		form.AddField("nilaiPost", strNilai);

		// The request is already running once the WWW exists. Neither method waits for it or reads
		// the reply, so callers get no result.
		WWW www = new WWW(CreateUserURL, form);

	}

	public void CreateNilai(string strNama, int intNilai)
	{
		WWWForm form = new WWWForm();
		form.AddField("namaPost", strNama);
		// The int overload of AddField sends the number as decimal text.
		form.AddField("nilaiPost", intNilai);

		WWW www = new WWW(CreateNilaiURL, form);

	}
}
