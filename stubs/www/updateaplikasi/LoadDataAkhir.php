Nama Package Lama: com.velvarix.family.seratus|Nama Aplikasi Baru: Kuis Seratus Dua|Nama Package Baru: com.velvarix.family.seratusdua|Url Image App Baru: seratusdua|Status: 1;
Nama Package Lama: com.velvarix.tebakgambar|Nama Aplikasi Baru: Tebak Gambar Dua|Nama Package Baru: com.velvarix.tebakgambardua|Url Image App Baru: tebakgambardua|Status: 1;
