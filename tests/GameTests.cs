using System;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Tests of the game's scripts, through the start's scene and input on the engine stand-in, with the
/// web server stand-in serving a web root written here.
/// </summary>
public class GameTests {
	/// <summary>
	/// One update record: five fields joined by '|' and ended by ';' and a newline, filled as old
	/// package, new app name, new package, image name and status.
	/// </summary>
	const string record = "Nama Package Lama: {0}|Nama Aplikasi Baru: {1}|Nama Package Baru: {2}|Url Image App Baru: {3}|Status: {4};\n";
	/// <summary>
	/// Static, so every test shares one temporary root, and the files posted there pile up for the
	/// whole run.
	/// </summary>
	static readonly string root = Directory.CreateTempSubdirectory().FullName;
	readonly StringWriter console = new StringWriter();

	/// <summary>
	/// The .php pages exist but are empty, because the server answers 404 for a missing file and
	/// appends a POST to the .txt file beside the page.
	/// </summary>
	static GameTests() {
		Directory.CreateDirectory(Path.Combine(root, "updateaplikasi/updateimage"));
		Directory.CreateDirectory(Path.Combine(root, "adshause"));
		Directory.CreateDirectory(Path.Combine(root, "tespindahmasuk"));
		File.WriteAllBytes(Path.Combine(root, "updateaplikasi/updateimage/baru.png"), Png(40, 20));
		File.WriteAllBytes(Path.Combine(root, "adshause/islamQuizIcons.png"), Png(50, 10));
		File.WriteAllText(Path.Combine(root, "tespindahmasuk/InsertUser.php"), "");
		File.WriteAllText(Path.Combine(root, "tespindahmasuk/InsertNilai.php"), "");
		WebServer.Start(root);
	}

	/// <summary>
	/// xUnit builds a new instance per test, so each test captures the console afresh and starts
	/// from status "1".
	/// </summary>
	public GameTests() {
		Console.SetOut(console);
		Updates("1");
	}

	/// <summary>The start of a PNG file, as far as its size.</summary>
	static byte[] Png(int width, int height) {
		// The bytes match what LoadPng reads: "IHDR" at 12 and big-endian sizes at 16 and 20. Only
		// the low byte is set, so Png(40, 20) puts 40 in byte 19 and 20 in byte 23, and sizes
		// above 255 would not fit.
		byte[] png = new byte[24];
		Encoding.ASCII.GetBytes("IHDR").CopyTo(png, 12);
		png[19] = (byte)width;
		png[23] = (byte)height;
		return png;
	}

	/// <summary>Two records for this game, the last one with the given status, then another game's.</summary>
	static void Updates(string status) {
		// This game's package appears twice, so the tests can check that the later record wins and
		// that another game's record is skipped.
		File.WriteAllText(Path.Combine(root, "updateaplikasi/LoadDataAkhir.php"),
			string.Format(record, "com.velvarix.family.seratus", "Kuis Lama", "com.velvarix.kuislama", "lama", "1")
			+ string.Format(record, "com.velvarix.family.seratus", "Kuis Baru", "com.velvarix.kuisbaru", "baru", status)
			+ string.Format(record, "com.velvarix.lain", "Lain", "com.velvarix.lainbaru", "lain", "1"));
	}

	/// <summary>
	/// Throws if no active object has the name, because GameObject.Find then gives null.
	/// </summary>
	static T Find<T>(string name) where T : Component {
		return GameObject.Find(name).GetComponent<T>();
	}

	/// <summary>What the console shows for the input.</summary>
	string Play(string input) {
		console.GetStringBuilder().Clear();
		Host.Run(new StringReader(input));
		return console.ToString();
	}

	[Fact]
	public void MenuKeepsTheHigherScore() {
		// PlayerPrefs lives in a file in the working directory, so both values are set before
		// loading. With 4 stored as high score and 9 as last score, the high score is expected to
		// become 9, and a later 3 must not lower it.
		PlayerPrefs.SetInt("skorTinggiPrefs", 4);
		PlayerPrefs.SetInt("skorPrefs", 9);
		Host.Load();
		Assert.Equal(9, PlayerPrefs.GetInt("skorTinggiPrefs"));
		Assert.Equal("9", Find<Text>("skorText").text);

		PlayerPrefs.SetInt("skorPrefs", 3);
		Host.Load();
		Assert.Equal(9, PlayerPrefs.GetInt("skorTinggiPrefs"));
		Assert.Equal("9", Find<Text>("skorText").text);
	}

	[Fact]
	public void MenuButtonsStartTheGameAndOpenStorePages() {
		Host.Load();
		Assert.Equal("Level loaded: babak1indonesia\n"
			+ "URL opened: https://play.google.com/store/apps/details?id=com.velvarix.family.seratus\n"
			+ "URL opened: https://play.google.com/store/apps/developer?id=Velvarix\n", Play("menu mulai\nmenu nilai\nmenu more"));
	}

	[Fact]
	public void CreditAndHelpPanelsOpenAndClose() {
		Host.Load();
		// Both panels start hidden, and GameObject.Find sees only active objects, so a non-null
		// result means that panel is now shown.
		Play("menu creditOpen\nmenu helpOpen");
		Assert.NotNull(GameObject.Find("pnlCredit"));
		Assert.NotNull(GameObject.Find("pnlHelp"));

		Play("menu creditClose\nmenu helpClose");
		Assert.Null(GameObject.Find("pnlCredit"));
		Assert.Null(GameObject.Find("pnlHelp"));
	}

	[Fact]
	public void DataLoaderKeepsTheLastRecordOfThisGame() {
		Host.Load();
		DataLoader loader = Find<DataLoader>("DataLoader");
		Assert.Equal(new[] { "Kuis Baru", "com.velvarix.kuisbaru", "baru", "1" },
			new[] { loader.namaAplikasiBaru, loader.namaPackageBaru, loader.urlimageappbaru, loader.status });
		// The 40x20 size comes from the served baru.png header, read by LoadPng.
		Rect picture = Find<SpriteRenderer>("DataLoader").sprite.rect;
		Assert.Equal((40f, 20f), (picture.width, picture.height));
	}

	[Fact]
	public void MenuOffersTheUpdateOnlyWhenStatusIsOne() {
		Host.Load();
		Assert.Equal("KUIS BARU", Find<Text>("judulAppBaru").text);
		Assert.Contains("pnlUpdate trigger: update_in_tr\n", console.ToString());
		// Play clears the buffer, so after this only the next Load's output is checked for the
		// trigger.
		Assert.Equal("URL opened: https://play.google.com/store/apps/details?id=com.velvarix.kuisbaru\n", Play("menu btnUpdate"));

		Updates("0");
		Host.Load();
		Assert.Equal("KUIS BARU", Find<Text>("judulAppBaru").text);
		Assert.DoesNotContain("update_in_tr", console.ToString());

		// With only another game's record served, loading must log nothing, since
		// Debug.LogException prints lines starting with "Error".
		File.WriteAllText(Path.Combine(root, "updateaplikasi/LoadDataAkhir.php"), string.Format(record, "com.velvarix.lain", "Lain", "com.velvarix.lainbaru", "lain", "1"));
		console.GetStringBuilder().Clear();
		Host.Load();
		Assert.DoesNotContain("Error", console.ToString());
	}

	[Fact]
	public void HouseAdShowsTheServedPictureOrAShippedOne() {
		Host.Load();
		SpriteRenderer ad = Find<SpriteRenderer>("adsHause");
		Assert.Equal((50f, 10f), (ad.sprite.rect.width, ad.sprite.rect.height));

		Play("adsHause setPicture islamQuizIcons false");
		// With false, the test expects a 32x32 picture from a Resources/islamQuizIcons.png placed
		// beside the test binaries, not the served 50x10 one.
		Assert.Equal((32f, 32f), (ad.sprite.rect.width, ad.sprite.rect.height));

		// No file by that name exists, so Resources.Load gives null and the sprite is cleared.
		Play("adsHause setPicture tidakada false");
		Assert.Null(ad.sprite);
	}

	[Fact]
	public void RoundRevealsAnswersAndMovesOnByItsId() {
		Host.Load();
		Assert.Equal("TutupSoal trigger: bukatutupjawaban\n", Play("babaklanjut bukaJawaban"));
		Assert.Equal("Level loaded: babak2indonesia\n", Play("babaklanjut babakLanjut"));
		// There is no method named idBabak, so Host.Run sets the public field, converting "2" to
		// an int.
		Assert.Equal("Level loaded: babak3final\n", Play("babaklanjut idBabak 2\nbabaklanjut babakLanjut"));
		Assert.Equal("", Play("babaklanjut idBabak 3\nbabaklanjut babakLanjut"));
	}

	[Fact]
	public void SuggestionsListMatchingWordsUnderThePanel() {
		Host.Load();
		RectTransform panel = Find<RectTransform>("AutoComplete");
		// A one-parameter method gets the rest of the line, here "IK". Five matching rows are
		// expected, with the panel 150 high.
		Play("AutoComplete showHint IK");
		Assert.Equal(new[] { "ikan", "ikan", "ikan", "ikan", "ikut sayembara" },
			Enumerable.Range(0, panel.childCount).Select(i => panel.GetChild(i).GetComponent<Text>().text));
		Assert.Equal(150, panel.sizeDelta.y);

		Play("AutoComplete showHint i");
		Assert.Equal(0, panel.childCount);
		// A bare "showHint" passes an empty string. The rows are gone once the frame after that
		// line has run its Destroy calls.
		Play("AutoComplete showHint IK\nAutoComplete showHint");
		Assert.Equal(0, panel.childCount);
		// The height is checked only after one more frame.
		Engine.Frame();
		Assert.Equal(0, panel.sizeDelta.y);
	}

	[Fact]
	public void ScoresAreSentAsFormFields() {
		Host.Load();
		// CreateUser's four values are split on spaces and converted to its parameter types. The
		// server stores each posted form body verbatim as one line, so exact equality relies on
		// this being the only test that posts to this root.
		Play("DataInserter CreateUser Budi 1987 Dinas 90\nDataInserter CreateNilai Ani 85");
		Assert.Equal("namaPost=Budi&nipPost=1987&instansiPost=Dinas&nilaiPost=90\n",
			File.ReadAllText(Path.Combine(root, "tespindahmasuk/InsertUser.txt")));
		Assert.Equal("namaPost=Ani&nilaiPost=85\n", File.ReadAllText(Path.Combine(root, "tespindahmasuk/InsertNilai.txt")));
	}
}
