/*
 * Keeps a word list for a prefix-matching hint panel and sizes the panel to fit its hints. On
 * every frame, Update picks one of three built-in lists by idPertanyaanWords. It also sets this
 * RectTransform's height to one contentHight row per child. showHint takes the typed text, clears
 * the current children with ClearHint, then walks words in order. It passes up to hintCount
 * entries that start with that text to Hint.Show. The height depends only on the child count, so
 * the layout follows the hints on the next Update.
 */
using System;
using UnityEngine;

/// <summary>
/// Needs a RectTransform on the same GameObject, because Start caches it and Update writes its
/// height every frame.
/// </summary>
public class AutoComplete : MonoBehaviour {
	/// <summary>
	/// The list that showHint searches. Update overwrites it on every frame while idPertanyaanWords
	/// is 1, 2 or 3, so a list set any other way lasts only while the id holds some other number.
	/// </summary>
	public string[] words;
	private RectTransform rectTransform;
	/// <summary>
	/// Chooses the built-in list. 1, 2 and 3 each select one array in Update, with the unnumbered
	/// branch being id 2. Any other value leaves words as it is.
	/// </summary>
	public int idPertanyaanWords;

	/// <summary>
	/// Upper bound on hints per showHint call. It is checked before each word is tested, so 0 or a
	/// negative value shows nothing.
	/// </summary>
	public int hintCount = 5;
	/// <summary>
	/// Height of one hint row. With 3 children and the default 30, the panel becomes 3 * 30 = 90
	/// units tall while its width is kept.
	/// </summary>
	public float contentHight = 30;

	// Use this for initialization
	void Start () {
		// Cached once so Update does not look the component up on every frame.
		rectTransform = GetComponent<RectTransform>();
	
	}
	
	// Update is called once per frame
	void Update () {
		// Only the height changes: the child count times contentHight. Destroy in Unity removes
		// objects at the end of the frame, so just after ClearHint the old hints still count. The
		// height settles on the next frame.
		rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x, transform.childCount * contentHight);
		// The selected array is rebuilt on every frame, so changing idPertanyaanWords at run time
		// switches the hint list on the next Update. Repeated entries such as "kaki" or "tas" stay
		// in the arrays, and each copy gives its own hint.
		if (idPertanyaanWords == 3)
		{
			// List 3. Entries are stored in lowercase and matched from the start of the whole
			// phrase, spaces and hyphens included. Typing "naik" offers "naik bus", but typing
			// "bus" does not. "kura-" finds "kura-kura", but "kura k" finds nothing.
			words = new string[]{ 
				"mengantri",
				"upacara",
				"naik bus",
				"menonton konser",
				"penerima tamu",

				"hidung tersumbat",
				"pusing",
				"demam",
				"susah napas",
				"bersin",

				"ngebor",
				"itik",
				"patah-patah",
				"caesar",
				"gergaji",

				"alamat",
				"tempat",
				"nama pengantin",
				"waktu",
				"susunan acara",

				"tidur",
				"membaca",
				"mencari buku",
				"dinginkan badan",
				"pacaran",

				"tangan",
				"gigi",
				"punggung",
				"wajah",
				"kaki",

				"muka",
				"lilin",
				"mentega",
				"plastik",
				"es",
				"cokelat",

				"mal",
				"kafe",
				"diskotik",
				"bioskop",
				"restoran",

				"kepiting",
				"kura-kura",
				"kerang",
				"keong",
				"udang",

				"pergi",
				"tutup hidung",
				"marah",
				"menimpuk",
				"tertawa",

				"kakaktua",
				"camar",
				"kutilang",
				"garuda",
				"nuri",

				"kalung",
				"cincin",
				"gelang",
				"jam tangan",
				"anting",

				"tas",
				"meja",
				"mobil",
				"saku",
				"toilet",

				"allah",
				"ibu",
				"pacar",
				"sahabat",
				"rekan",

				"pulang kampung",
				"liburan",
				"bisnis",
				"sekolah",
				"renovasi",

				"kaki",
				"pinggang",
				"perut",
				"ketiak",
				"leher",

				"masuk",
				"merokok",
				"parkir",
				"injak rumput",
				"buang sampah",

				"makan",
				"belajar kelompok",
				"main kartu",
				"rapat",
				"arisan",

				"menguap",
				"makan",
				"bicara",
				"periksa gigi",
				"menyanyi",

				"perhiasan",
				"hp",
				"tas",
				"sepatu",
				"jam tangan",

				"piagam",
				"beasiswa",
				"buku",
				"piala",
				"uang",

				"tanaman",
				"hewan peliharaan",
				"rumah",
				"kendaraan",
				"anak",

				"maradona",
				"pele",
				"ronaldo",
				"roberto baggio",
				"david beckham",

				"meong",
				"guk guk",
				"embek",
				"moo",
				"kukuruyuk",

				"malas latihan",
				"usia",
				"pakai obat-obatan",
				"kesehatan menurun",
				"cidera",

				"saku",
				"pin",
				"merek",
				"nama",
				"kancing",

				"bayar hutang",
				"belanja",
				"bayar tagihan",
				"cek saldo",
				"menabung",

				"jarum suntik",
				"bor",
				"cabut gigi",
				"biaya",
				"dokter galak",

				"dada",
				"tangan",
				"perut",
				"muka",
				"leher",

				"hewan buas",
				"hantu",
				"miskin",
				"kematian",
				"penjahat",

				"seksi",
				"tajir",
				"langsing",
				"agresif",
				"pendiam",

				"nyamuk",
				"lalat",
				"belalang",
				"kecoak",
				"kutu",

				"china",
				"france",
				"usa",
				"rusia",
				"england",

				"es",
				"makroni",
				"agar-agar",
				"coklat",
				"permen",

				"chiki",
				"sandal",
				"sepatu",
				"baju",
				"celana",

				"sarung",
				"rnb",
				"pop",
				"rock",
				"house music",

				"hiphop",
				"lampu",
				"senter",
				"jaket",
				"kompor",

				"korek api",
				"tetangga",
				"kamar mandi",
				"pasar",
				"warung",
				"wc",

				"merokok",
				"membaca",
				"melamun",
				"cemas",
				"menelepon",

				"rekreasi",
				"tidur",
				"jalan-jalan",
				"belanja",
				"nonton tv",

				"doraemon",
				"sinchan",
				"kenji",
				"sailormoon",
				"candy-candy",

				"rendang",
				"paru",
				"ayam opor",
				"telor balado",
				"sambal ijo",

				"perabotan",
				"kayu",
				"beras",
				"besi",
				"baja",

				"bikin kue",
				"beli kue",
				"cat rumah",
				"beli pakaian",
				"buat ketupat",

				"buku",
				"kapur",
				"pulpen",
				"tas",
				"absensi",

				"rupiah",
				"riyal",
				"riel",
				"rupee",
				"ringgit",

				"air putih",
				"teh hangat",
				"es kelapa muda",
				"gorengan",
				"kolak",

				"india",
				"indonesia",
				"jepang",
				"arab",
				"vietnam",

				"beruang",
				"panda",
				"kera",
				"domba",
				"kucing",

				"tahu",
				"tempe",
				"pisang",
				"ubi",
				"singkong",

				"piramida",
				"sungai nil",
				"firaun",
				"mumi",
				"sphinx",

				"mapan",
				"cinta",
				"kasihan",
				"terpaksa",
				"umur",

				"lari",
				"teriak",
				"pingsan",
				"loncat",
				"kaget",

				"nasi",
				"roti",
				"kentang",
				"sagu",
				"jagung",

				"bensin",
				"solar",
				"batu bara",
				"minyak tanah",
				"lpg",
			};
		}
		else if (idPertanyaanWords == 2)
		{words = new string[]{
			"sepeda",
			"motor",
			"angkot",
			"bajaj",
			"becak",
			
			"delman",
			"kesiangan",
			"sakit",
			"malas",
			"macet",
			
			"urusan keluarga",
			"hujan",
			"gunung",
			"balon",
			"bom",
			
			"petasan",
			"ban",
			"bisul",
			"nonton tv",
			"membaca",
			
			"bermesraan",
			"ngobrol",
			"bengong",
			"telepon",
			"penyemprot",
			
			"sapu",
			"pemukul lalat",
			"lilin",
			"koran",
			"tangan",
			
			"kuli bangunan",
			"pembalap",
			"tukang ojek",
			"kontraktor",
			"polisi",
			
			"tentara",
			"tolak pinggang",
			"jari di pipi",
			"senyum",
			"manyun",
			
			"mulut menganga",
			"topang dagu",
			"serius",
			"soto betawi",
			"gado-gado",

			"kerak telor",
			"asinan",
			"ketoprak",
			"roti buaya",
			"jago",

			"bekisar",
			"kampung",
			"negeri",
			"kalkun",
			"kate",
			
			"buku resep",
			"orangtua",
			"majalah",
			"internet",
			"televisi",
			
			"kursus",
			"cek uang",
			"main hp",
			"ngobrol",
			"lihat-lihat",
			
			"cek belanjaan",
			"diam saja",
			"namanya siapa",
			"kenal dimana",
			"kapan jadian",
			
			"tinggal dimana",
			"sekolah dimana",
			"sudah berapa lama",
			"bercermin terus",
			"suka berfoto",
			
			"cari perhatian",
			"terlalu percaya diri",
			"norak",
			"sombong",
			"kulit putih",
			 
			"badan seksi",
			"body langsing",
			"hidung mancung",
			"rambut panjang",
			"wajah bersih",
			
			"seksi",
			"kulit putih",
			"tubuh langsing",
			"hidung mancung",
			"rambut",
			
			"merokok",
			"tidur",
			"makan",
			"ngobrol",
			"dengar musik",
			
			"melamun",
			"mengantuk",
			"acara membosankan",
			"ada petir",
			"mau pergi",
			
			"tidak ada yang menonton",
			"mau belajar",
			"tempat tidur",
			"lemari",
			"laci",
			
			"bawah meja",
			"karpet",
			"sofa",
			"rapat",
			"bekerja",
			
			"tidur",
			"belajar",
			"ibadah",
			"ujian",
			"anak-anak",
			
			"keadaan rumah",
			"masak apa",
			"surat",
			"ada tamu",
			"suami",
			
			"wanita",
			"pemandangan",
			"artis",
			"mobil",
			"hewan",
			
			"bangunan",
			"ada keperluan",
			"balikan",
			"kangen",
			"kasih berita",
			
			"iseng",
			"silaturahmi",
			"bersih",
			"ganteng",
			"rapi",
			
			"macho",
			"keren",
			"bagus",
			"tarif",
			"jaga jarak",
			
			"dilarang merokok",
			"tujuan",
			"bayar dengan uang pas",
			"iklan",
			"ganteng",
			
			"macho",
			"cakep",
			"gagah",
			"lucu",
			"menawan",
			
			"kenyang",
			"sakit",
			"bau tak sedap",
			"sariawan",
			"banyak pikiran",
			
			"makanan tidak enak",
			"antri",
			"mesin rusak",
			"kertas habis",
			"mati lampu",
			
			"kurang orang",
			"mesin sedikit",
			"membunuh kuman",
			"memutihkan gigi",
			"mencegah gigi berlubang",
			
			"membersihkan",
			"gigi kuat",
			"nafas segar",
			"perhiasan",
			"kendaraan",
			
			"baju",
			"buku",
			"elektronik",
			"sepatu",
			"mertua",
			
			"guru",
			"atasan",
			"pedagang",
			"tetangga",
			"pembantu",
			
			"membasahi dengan lidah",
			"minum",
			"memakai pelembab",
			"meminum vitamin c",
			"memakai lipstik",

			"mengoleskan madu",
			"panu",
			"kurap",
			"gatal gatal",
			"koreng",

			"kadas",
			"kutu air",
			"kartun",
			"kuis",
			"telenovela",
			
			"sinetron",
			"olahraga",
			"film seri",
			"arung jerang",
			"tinju",
			
			"balap mobil",
			"balap motor",
			"ski salju",
			"panjat tebing",
			"snack",
			
			"minuman",
			"popcorn",
			"tissu",
			"permen",
			"roti",
	
			"aids",
			"jantung",
			"lever",
			"ginjal",
			"kanker",
			
			"diabetes",
			"sepatu",
			"sandal",
			"kardus",
			"jaket",
			
			"tape",
			"onderdil",
			"sydney",
			"hobart",
			"adelaide",
			
			"melbourne",
			"perth",
			"brisbane",
			"rawon",
			"soto",
			
			"krengsengan",
			"pecel",
			"kari ayam",
			"sayur lodeh",
			"ujian",
			
			"kuliah",
			"pacaran",
			"ibadah",
			"tidur",
			"rapat",
			
			"1 bulan",
			"3 bulan",
			"6 bulan",
			"2 minggu",
			"1 tahun",

			"bertahun-tahun",
			"mawar",
			"kembang sepatu",
			"soka",
			"jengger ayam",
			
			"anturium",
			"sanggrek",
			"kucing",
			"anjing",
			"burung",
			
			"ikan",
			"kelinci",
			"hamster",
			"gunung",
			"sawah",

			"rumah",
			"pondok",
			"jembatan kecil",
			"bukit",
			"ngurah rai",
			
			"soekarno hatta",
			"polonia",
			"juanda",
			"adi sucipto",
			"ishwahyudi",
			
			"punggung",
			"dada",
			"kupu-kupu",
			"katak",
			
			"batu",
			"bebas",
			"bodo",
			"kebaya",
			
			"ulos",
			"batik",
			"guntiang cino",
			"surjan",
			"kopi",
			
			"teh",
			"coklat",
			"karet",
			"lada",
			"cengkeh",
			
			"berlian",
			"intan",
			"mutiara",
			"jamrud",
			"permata",
			
			"delima",
			"bioskop",
			"pantai",
			"warnet",
			"restorant",
			
			"rumah",
			"toilet",
			"uang",
			"keluarga",
			"liburan",
			
			"kekasih",
			"anak",
			"hadiah",
			"cina",
			"jepang",
			
			"taiwan",
			"korea utara",
			"korea selatan",
			"mongolia",
			"rumah",

			"bunga",
			"hewan",
			"manusia",
			"pemandangan",
			"tulisan ",

			"tidur",
			"belajar",
			"baca buku",
			"telpon",
			"dengerin musik",
			
			"seks",
			"pemuda",
			"mati",
			"serapah",
			"pocong",
			
			"langit",
			"demi tuhan",
			"gunung",
			"perahu",
			"legenda",
			
			"dayang sumbi",
			"durhaka",
			"tangkuban",
			"kepiting",
			"anjing laut",
			
			"pelikan",
			"penyu",
			"bintang laut",
			"singa laut",
			"garpu",
			
			"sendok",
			"sumpit",
			"tusuk gigi",
			"kecap",
			"saos",
			
			"gula",
			"garam",
			"coklat",
			"bumbu",
			"pupuk",

			"tepung",
			"iklan",
			"zodiak",
			"cerita",
			"berita",
			
			"foto",
			"artikel",
			"fisika",
			"matematika",
			"bahasa indonesia",
			
			"agama",
			"ppkn",
			"akuntansi",
	};
	
		}
		else if (idPertanyaanWords == 1)
		{
			// List 1. Order matters here: showHint keeps only the first hintCount matches in array
			// order. When many entries share a prefix, the earlier ones are offered and later ones
			// never appear.
			words = new string[]
			{
			"sayang",
			"gemes",
			"cantik",
			"lucu",
			"gendut",
			
			"tembem",
			"i love you",
			"ikan",
			"kodok",
			"buaya",
			
			"ular",
			"kadal",
			"biawak",
			"kepiting",
			"siput",
			
			"keong",
			"bebek",
			"tikus",
			"kucing",
			"anjing",
			
			"gajah",
			"kelinci",
			"kambing",
			"kuntilanak",
			"pocong",
			
			"genderuwo",
			"suster ngesot",
			"tuyul",
			"sundel bolong",
			"kolor ijo",
			
			"menyanyi",
			"bergaya",
			"berfoto",
			"bicara sendiri",
			"akting",
			
			"senyum sendiri",
			"menari",
			"membaca",
			"joget",
			"makan",
			
			"menyanyi",
			"berbaring",
			"olahraga",
			"mengemudi",
			"sikat gigi",
			
			"berdoa",
			"bersihkan wajah",
			"dengar musik",
			"lihat ponsel",
			"membaca",
			
			"menonton",
			"air hujan",
			"daun",
			"layang-layang",
			"buah",
			
			"ranting pohon",
			"kotoran burung",
			"jemuran",
			"kaca",
			"kuburan",
			
			"lemari",
			"pohon",
			"toilet",
			"rumah tua",
			"kamar tidur",
			
			"lebah",
			"cacing",
			"tokek",
			"lintah",
			"kelelawar",
			
			"ikan",
			"ular",
			"pamflet",
			"koran",
			"kantor polisi",
			
			"televisi",
			"radio",
			"sosial media",
			"pesan berantai",
			"kayu",
			
			"hutan",
			"dayak",
			"orang utan",
			"khatulistiwa",
			"sungai",
			
			"batu alam",
			"ombak",
			"ikan",
			"air asin",
			"nelayan",
			
			"biru",
			"kapal",
			"karang",
			"kupu-kupu",
			"kucing",
			
			"ikan",
			"ayam",
			"belalang",
			"capung",
			"kelinci",
			
			"hujan",
			"malas",
			"ada urusan",
			"jauh",
			"kemalaman",
			
			"macet",
			"pemilik rumah pergi",
			"burung",
			"bebek",
			"buaya",
			
			"badak",
			"beruang",
			"babi",
			"bajing",
			"lokasi",
			

			"mahal",
			"sering banjir",
			"angker",
			"tidak terawat",
			"lingkungan tidak baik",
			
			"surat tidak lengkap",
			"jaket",
			"helm",
			"ponsel",
			"service gratis",
			
			"jas hujan",
			"sarung motor",
			"uang",
			"dadah",
			"ya",
			
			"tidak",
			"itu",
			"stop",
			"sini",
			"diam",
			
			"customer service",
			"sopir",
			"sekretaris",
			"kasir",
			"penulis",
			
			"operator",
			"resepsionis",
			"tinggi",
			"cantik",
			"fashion",
			
			"foto",
			"catwalk",
			"seksi",
			"langsing",
			"angker",
			
			"kotor",
			"banyak yang rusak",
			"gelap",
			"banyak sarang laba-laba",
			"lembab",
			
			"banyak tanaman liar",
			"sombong",
			"bau",
			"jahat",
			"nakal",
			
			"judes",
			"menyebalkan",
			"pelit",
			"baju",
			"celana",
			
			"ban",
			"ember",
			"payung",
			"sepatu",
			"kantong plastik",
			
			"ngobrol",
			"beri perhatian",
			"chat",
			"rayu",
			"antar pulang",
			
			"minta kenalan",
			"menyapa",
			"makan",
			"tidur",
			"menonton",
			
			"les",
			"ngobrol",
			"kerjakan tugas",
			"main hp",
			"bank",
			
			"pos",
			"kelurahan",
			"pajak",
			"kecamatan",
			"polisi",
			
			"imigrasi",
			"baik",
			"lucu",
			"gaul",
			"bersahabat",
			
			"pintar",
			"seru",
			"tegas",
			"pijat",
			"membaca",
			
			"tidur",
			"minum",
			"dengar musik",
			"foto",
			"kaman",
			
			"tikus",
			"kucing",
			"kecoak",
			"semut",
			"nyamuk",
			
			"lalat",
			"cicak",
			"bali",
			"danau toba",
			"malioboro",
			
			"puncak",
			"borobudur",
			"ancol",
			"dunia fantasy",
			"kujang",
			
			"mandau",
			"keris",
			"badik",
			"parang",
			"golok",
			
			"kelewang",
			"tentara",
			"peragawati",
			"model",
			"pramugari",
			
			"pilot",
			"pramugara",
			"polisi",
			"selada",
			"mentega",
			
			
			"telor",
			"coklat",
			"selai",
			"keju",
			"sosis",
			
			"manis",
			"coklat",
			"kopi",
			"strawberry",
			"mocca",
			
			"grape",
			"nanas",
			"lapar",
			"stress",
			"gengsi",
			
			"waktunya makan",
			"kerja sales",
			"ikut sayembara",
			"pengen gemuk",
			"uang",
			
			"dompet",
			"handphone",
			"kunci",
			"kacamata",
			"rokok",

			"stnk",
			"nasi",
			"kentang",
			"jagung",
			"sagu",
			
			"mie",
			"sayur",
			"roti",
			"tidur",
			"menguap",
			
			"minum kopi",
			"cuci muka",
			"ke tempat tidur",
			"minum susu",
			"denger musik",
			
			"coklat",
			"strawberry",
			"moka",
			"lemon",
			"nanas",
			
			"jeruk",
			"vanila",
			"rasia",
			"narkoba",
			"minuman keras",
			

			"orang mabuk",
			"dj",
			"dugem",
			"jablai",
			"ngobrol",
			
			"makan",
			"minum",
			"pemanasan",
			"tidur",
			"ngemil",
			
			"baca koran",
			"sms",
			"telepon",
			"foto",
			"mms",
			
			"internet",
			"denger musik",
			"main game",
			"kompor",
			"pisau",
			
			"wajan",
			"ompreng",
			"parutan",
			"saringan",
			"elpiji",
			
			"sofa",
			"kursi santai",
			"kursi goyang",
			"kursi roda",
			"kursi kain",
			
			"kursi plastik",
			"kursi tamu",
			"pocong",
			"kuntilanak",
			"sundel bolong",
			
			"kolor ijo",
			"endas glundung",
			"gerandong",
			"genderuwo",
			"teknik",
			
			"psikologi",
			"manajemen",
			"akuntansi",
			"kedokteran",
			"informatika",
			
			"hukum",
			"dokter",
			"polisi",
			"tentara",
			"ustadz",
			
			"guru",
			"insinyur",
			"pilot",
			"handphone",
			"radio",
			
			"ipod",
			"walk man",
			"handy cam",
			"blackberry",
			"mp3 player",
			
			"dompet",
			"uang",
			"sisir",
			"hp",	
			"kondom",			
			
			"nota",
			"koin",
			"pramuka",
			"basket",
			"beladiri",
			
			"renang",
			"pmr",
			"pencak silat",
			"taekwondo",
			"malam",
			
			"baju",
			"rambut",
			"celana",
			"gelap",
			"kulit",
			
			"sabuk",
			"mendung",
			"dingin",
			"angin",
			"gelap",
			
			"guntur",
			"kilat",
			"awan",
			"jam",
			"poster",
			
			"kalender",
			"lukisan",
			"foto",
			"stop kontak",
			"hiasan",
			
			"putus cinta",
			"pacar",
			"teman",
			"uang",
			"orang tua",
			
			"pekerjaan",
			"ujian",
			"tahu",
			"mie",
			"kuah",
			
			"gorengan",
			"bakso",
			"saus",
			"kecap",
			"piring",
			
			"sendok",
			"garpu",
			"pisau",
			"mangkuk",
			"gelas",
			
			"pemanggang",
			"bingung",
			"cuek",
			"langsung mandi",
			"teriak",
			
			"cuci muka",
			"gelisah",
			"panik",
			"berenang",
			"berjemur",
			
			"main pasir",
			"volly pantai",
			"berfoto",
			"memancing",
			"naik perahu",
			
			"laptop",
			"komputer",
			"kalkulator",
			"ponsel",
			"play station",
			
			"radio",
			"ipod",
	};
	}
	}


	/// <summary>
	/// Replaces the current hints with up to hintCount entries of words that begin with the typed
	/// text, ignoring case. Input shorter than two characters clears the old hints but adds none.
	/// Example with idPertanyaanWords 1 and hintCount 5: "Ke" compares as "ke". It yields kepiting,
	/// keong, kelinci, kelelawar and kelinci again, in array order. "khatulistiwa" is skipped
	/// because its second letter differs.
	/// </summary>
	public void showHint(string word)
	{

		int hintNow = 0;
		// Clearing happens before the empty check, so erasing the text also removes the old hints.
		ClearHint();
		
		// show when not null
		if(string.IsNullOrEmpty(word)) return ;


		// Walks words in stored order. In the test below, the length check comes first, and &&
		// skips Substring for any entry shorter than the input. That keeps Substring from reading
		// past the end of a short word.
		foreach (var w in words)
		{
			
			// Checked at the top of each pass, so the loop ends on the entry after the
			// hintCount-th match rather than right after it. The hints shown are the same either
			// way.
			if(hintNow >= hintCount) return ;

			// only show when matched
			// " > 1" to make it better
			if(w.Length >= word.Length && word.Length > 1 && w.Substring(0, word.Length).ToLower() == word.ToLower())
			{	
				// The entry is passed exactly as stored, in its lowercase form, not with the
				// casing the user typed.
				Hint.Show(w);
				// Only entries actually passed on count toward hintCount.
				hintNow ++;
			}

		}	
	}


/// <summary>
/// Destroys every child GameObject of this transform. These are the same children whose count
/// drives the panel height in Update.
/// </summary>
public void ClearHint()
{
	// Indexing forward while destroying works because Destroy delays removal to the end of the
	// frame. childCount and every GetChild index stay fixed for the whole loop.
	for (int i = 0; i < transform.childCount; i++) 
	{
		Destroy(transform.GetChild(i).gameObject);
	}
	}

}
