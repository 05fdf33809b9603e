/// <summary>
/// Holds fixed slash-separated path names as public static string fields in three classes: 356
/// numbered level entries, five sound entries and two prefab entries. Each field's name is its own
/// value with every '/' turned into '_'. That lets code name a path as a checked member rather than
/// a loose literal, and a misspelled member name fails to compile. The values come from static
/// field initializers that run before any field of the class is first read, and nothing in these
/// classes reads, loads or checks them. The fields are neither const nor readonly, so each is a
/// single shared slot that any code can reassign, and every later reader sees the new value.
/// </summary>
public class R_Bytes
{
    /// <summary>
    /// Level paths follow the pattern Levels/NNN/i, where NNN is the level number padded with
    /// leading zeros to three digits. Here 1 becomes 001, giving the field Levels_001_i and the
    /// value "Levels/001/i". Numbering starts at 1, and there is no 000 entry, so code that counts
    /// levels from zero has to add one before matching a number against these fields.
    /// </summary>
    public static string Levels_001_i = "Levels/001/i";
    public static string Levels_002_i = "Levels/002/i";
    public static string Levels_003_i = "Levels/003/i";
    public static string Levels_004_i = "Levels/004/i";
    public static string Levels_005_i = "Levels/005/i";
    public static string Levels_006_i = "Levels/006/i";
    public static string Levels_007_i = "Levels/007/i";
    public static string Levels_008_i = "Levels/008/i";
    /// <summary>
    /// Between Levels_009_i and Levels_010_i the padding drops from two zeros to one: 9 is written
    /// 009 and 10 is written 010. This keeps every number segment exactly three characters wide, so
    /// every level path is exactly twelve characters: six for Levels, two slashes, three digits and
    /// the final i.
    /// </summary>
    public static string Levels_009_i = "Levels/009/i";
    public static string Levels_010_i = "Levels/010/i";
    public static string Levels_011_i = "Levels/011/i";
    public static string Levels_012_i = "Levels/012/i";
    public static string Levels_013_i = "Levels/013/i";
    public static string Levels_014_i = "Levels/014/i";
    public static string Levels_015_i = "Levels/015/i";
    public static string Levels_016_i = "Levels/016/i";
    public static string Levels_017_i = "Levels/017/i";
    public static string Levels_018_i = "Levels/018/i";
    public static string Levels_019_i = "Levels/019/i";
    public static string Levels_020_i = "Levels/020/i";
    public static string Levels_021_i = "Levels/021/i";
    public static string Levels_022_i = "Levels/022/i";
    public static string Levels_023_i = "Levels/023/i";
    public static string Levels_024_i = "Levels/024/i";
    public static string Levels_025_i = "Levels/025/i";
    public static string Levels_026_i = "Levels/026/i";
    public static string Levels_027_i = "Levels/027/i";
    public static string Levels_028_i = "Levels/028/i";
    public static string Levels_029_i = "Levels/029/i";
    public static string Levels_030_i = "Levels/030/i";
    public static string Levels_031_i = "Levels/031/i";
    public static string Levels_032_i = "Levels/032/i";
    public static string Levels_033_i = "Levels/033/i";
    public static string Levels_034_i = "Levels/034/i";
    public static string Levels_035_i = "Levels/035/i";
    public static string Levels_036_i = "Levels/036/i";
    public static string Levels_037_i = "Levels/037/i";
    public static string Levels_038_i = "Levels/038/i";
    public static string Levels_039_i = "Levels/039/i";
    public static string Levels_040_i = "Levels/040/i";
    public static string Levels_041_i = "Levels/041/i";
    /// <summary>
    /// For any n from 1 to 356, "Levels/" + n.ToString("D3") + "/i" yields the same text as the
    /// matching field. For n = 42 that is "Levels/042/i", which equals Levels_042_i under ==.
    /// Comparing with == or string.Equals without options is ordinal and case-sensitive, so
    /// "levels/042/i" or "Levels/42/i" would not match this value.
    /// </summary>
    public static string Levels_042_i = "Levels/042/i";
    public static string Levels_043_i = "Levels/043/i";
    public static string Levels_044_i = "Levels/044/i";
    public static string Levels_045_i = "Levels/045/i";
    public static string Levels_046_i = "Levels/046/i";
    public static string Levels_047_i = "Levels/047/i";
    public static string Levels_048_i = "Levels/048/i";
    public static string Levels_049_i = "Levels/049/i";
    public static string Levels_050_i = "Levels/050/i";
    public static string Levels_051_i = "Levels/051/i";
    public static string Levels_052_i = "Levels/052/i";
    public static string Levels_053_i = "Levels/053/i";
    public static string Levels_054_i = "Levels/054/i";
    public static string Levels_055_i = "Levels/055/i";
    public static string Levels_056_i = "Levels/056/i";
    public static string Levels_057_i = "Levels/057/i";
    public static string Levels_058_i = "Levels/058/i";
    public static string Levels_059_i = "Levels/059/i";
    public static string Levels_060_i = "Levels/060/i";
    public static string Levels_061_i = "Levels/061/i";
    public static string Levels_062_i = "Levels/062/i";
    public static string Levels_063_i = "Levels/063/i";
    public static string Levels_064_i = "Levels/064/i";
    public static string Levels_065_i = "Levels/065/i";
    public static string Levels_066_i = "Levels/066/i";
    public static string Levels_067_i = "Levels/067/i";
    public static string Levels_068_i = "Levels/068/i";
    public static string Levels_069_i = "Levels/069/i";
    public static string Levels_070_i = "Levels/070/i";
    public static string Levels_071_i = "Levels/071/i";
    public static string Levels_072_i = "Levels/072/i";
    public static string Levels_073_i = "Levels/073/i";
    public static string Levels_074_i = "Levels/074/i";
    public static string Levels_075_i = "Levels/075/i";
    public static string Levels_076_i = "Levels/076/i";
    public static string Levels_077_i = "Levels/077/i";
    public static string Levels_078_i = "Levels/078/i";
    public static string Levels_079_i = "Levels/079/i";
    public static string Levels_080_i = "Levels/080/i";
    public static string Levels_081_i = "Levels/081/i";
    public static string Levels_082_i = "Levels/082/i";
    public static string Levels_083_i = "Levels/083/i";
    public static string Levels_084_i = "Levels/084/i";
    public static string Levels_085_i = "Levels/085/i";
    public static string Levels_086_i = "Levels/086/i";
    public static string Levels_087_i = "Levels/087/i";
    public static string Levels_088_i = "Levels/088/i";
    public static string Levels_089_i = "Levels/089/i";
    public static string Levels_090_i = "Levels/090/i";
    public static string Levels_091_i = "Levels/091/i";
    public static string Levels_092_i = "Levels/092/i";
    public static string Levels_093_i = "Levels/093/i";
    public static string Levels_094_i = "Levels/094/i";
    public static string Levels_095_i = "Levels/095/i";
    public static string Levels_096_i = "Levels/096/i";
    public static string Levels_097_i = "Levels/097/i";
    public static string Levels_098_i = "Levels/098/i";
    public static string Levels_099_i = "Levels/099/i";
    /// <summary>
    /// From 100 on, the number fills all three digits and needs no zeros. Because the width stays
    /// fixed, an ordinal sort of these values matches numeric order. "Levels/099/i" sorts before
    /// "Levels/100/i" because at the first differing character '0' comes before '1'. Without
    /// padding, "Levels/99/i" would sort after "Levels/100/i" because '9' comes after '1'.
    /// </summary>
    public static string Levels_100_i = "Levels/100/i";
    public static string Levels_101_i = "Levels/101/i";
    public static string Levels_102_i = "Levels/102/i";
    public static string Levels_103_i = "Levels/103/i";
    public static string Levels_104_i = "Levels/104/i";
    public static string Levels_105_i = "Levels/105/i";
    public static string Levels_106_i = "Levels/106/i";
    public static string Levels_107_i = "Levels/107/i";
    public static string Levels_108_i = "Levels/108/i";
    public static string Levels_109_i = "Levels/109/i";
    public static string Levels_110_i = "Levels/110/i";
    public static string Levels_111_i = "Levels/111/i";
    public static string Levels_112_i = "Levels/112/i";
    public static string Levels_113_i = "Levels/113/i";
    public static string Levels_114_i = "Levels/114/i";
    public static string Levels_115_i = "Levels/115/i";
    public static string Levels_116_i = "Levels/116/i";
    public static string Levels_117_i = "Levels/117/i";
    public static string Levels_118_i = "Levels/118/i";
    public static string Levels_119_i = "Levels/119/i";
    public static string Levels_120_i = "Levels/120/i";
    public static string Levels_121_i = "Levels/121/i";
    public static string Levels_122_i = "Levels/122/i";
    public static string Levels_123_i = "Levels/123/i";
    public static string Levels_124_i = "Levels/124/i";
    public static string Levels_125_i = "Levels/125/i";
    public static string Levels_126_i = "Levels/126/i";
    public static string Levels_127_i = "Levels/127/i";
    public static string Levels_128_i = "Levels/128/i";
    public static string Levels_129_i = "Levels/129/i";
    public static string Levels_130_i = "Levels/130/i";
    public static string Levels_131_i = "Levels/131/i";
    public static string Levels_132_i = "Levels/132/i";
    public static string Levels_133_i = "Levels/133/i";
    public static string Levels_134_i = "Levels/134/i";
    public static string Levels_135_i = "Levels/135/i";
    public static string Levels_136_i = "Levels/136/i";
    public static string Levels_137_i = "Levels/137/i";
    public static string Levels_138_i = "Levels/138/i";
    public static string Levels_139_i = "Levels/139/i";
    public static string Levels_140_i = "Levels/140/i";
    public static string Levels_141_i = "Levels/141/i";
    public static string Levels_142_i = "Levels/142/i";
    public static string Levels_143_i = "Levels/143/i";
    public static string Levels_144_i = "Levels/144/i";
    public static string Levels_145_i = "Levels/145/i";
    public static string Levels_146_i = "Levels/146/i";
    public static string Levels_147_i = "Levels/147/i";
    public static string Levels_148_i = "Levels/148/i";
    public static string Levels_149_i = "Levels/149/i";
    public static string Levels_150_i = "Levels/150/i";
    public static string Levels_151_i = "Levels/151/i";
    public static string Levels_152_i = "Levels/152/i";
    public static string Levels_153_i = "Levels/153/i";
    public static string Levels_154_i = "Levels/154/i";
    public static string Levels_155_i = "Levels/155/i";
    public static string Levels_156_i = "Levels/156/i";
    public static string Levels_157_i = "Levels/157/i";
    public static string Levels_158_i = "Levels/158/i";
    public static string Levels_159_i = "Levels/159/i";
    public static string Levels_160_i = "Levels/160/i";
    public static string Levels_161_i = "Levels/161/i";
    public static string Levels_162_i = "Levels/162/i";
    public static string Levels_163_i = "Levels/163/i";
    public static string Levels_164_i = "Levels/164/i";
    public static string Levels_165_i = "Levels/165/i";
    public static string Levels_166_i = "Levels/166/i";
    public static string Levels_167_i = "Levels/167/i";
    public static string Levels_168_i = "Levels/168/i";
    public static string Levels_169_i = "Levels/169/i";
    public static string Levels_170_i = "Levels/170/i";
    public static string Levels_171_i = "Levels/171/i";
    public static string Levels_172_i = "Levels/172/i";
    public static string Levels_173_i = "Levels/173/i";
    public static string Levels_174_i = "Levels/174/i";
    public static string Levels_175_i = "Levels/175/i";
    public static string Levels_176_i = "Levels/176/i";
    public static string Levels_177_i = "Levels/177/i";
    public static string Levels_178_i = "Levels/178/i";
    public static string Levels_179_i = "Levels/179/i";
    public static string Levels_180_i = "Levels/180/i";
    public static string Levels_181_i = "Levels/181/i";
    public static string Levels_182_i = "Levels/182/i";
    public static string Levels_183_i = "Levels/183/i";
    public static string Levels_184_i = "Levels/184/i";
    public static string Levels_185_i = "Levels/185/i";
    public static string Levels_186_i = "Levels/186/i";
    public static string Levels_187_i = "Levels/187/i";
    public static string Levels_188_i = "Levels/188/i";
    public static string Levels_189_i = "Levels/189/i";
    public static string Levels_190_i = "Levels/190/i";
    public static string Levels_191_i = "Levels/191/i";
    public static string Levels_192_i = "Levels/192/i";
    public static string Levels_193_i = "Levels/193/i";
    public static string Levels_194_i = "Levels/194/i";
    public static string Levels_195_i = "Levels/195/i";
    public static string Levels_196_i = "Levels/196/i";
    public static string Levels_197_i = "Levels/197/i";
    public static string Levels_198_i = "Levels/198/i";
    public static string Levels_199_i = "Levels/199/i";
    /// <summary>
    /// Each level field is set by its own literal; none is computed from another or from a shared
    /// prefix. Renaming the Levels folder segment therefore means editing all 356 initializers, and
    /// a missed one leaves old and new prefixes mixed with no error at compile time or when the
    /// class is initialized.
    /// </summary>
    public static string Levels_200_i = "Levels/200/i";
    public static string Levels_201_i = "Levels/201/i";
    public static string Levels_202_i = "Levels/202/i";
    public static string Levels_203_i = "Levels/203/i";
    public static string Levels_204_i = "Levels/204/i";
    public static string Levels_205_i = "Levels/205/i";
    public static string Levels_206_i = "Levels/206/i";
    public static string Levels_207_i = "Levels/207/i";
    public static string Levels_208_i = "Levels/208/i";
    public static string Levels_209_i = "Levels/209/i";
    public static string Levels_210_i = "Levels/210/i";
    public static string Levels_211_i = "Levels/211/i";
    public static string Levels_212_i = "Levels/212/i";
    public static string Levels_213_i = "Levels/213/i";
    public static string Levels_214_i = "Levels/214/i";
    public static string Levels_215_i = "Levels/215/i";
    public static string Levels_216_i = "Levels/216/i";
    public static string Levels_217_i = "Levels/217/i";
    public static string Levels_218_i = "Levels/218/i";
    public static string Levels_219_i = "Levels/219/i";
    public static string Levels_220_i = "Levels/220/i";
    public static string Levels_221_i = "Levels/221/i";
    public static string Levels_222_i = "Levels/222/i";
    public static string Levels_223_i = "Levels/223/i";
    public static string Levels_224_i = "Levels/224/i";
    public static string Levels_225_i = "Levels/225/i";
    public static string Levels_226_i = "Levels/226/i";
    public static string Levels_227_i = "Levels/227/i";
    public static string Levels_228_i = "Levels/228/i";
    public static string Levels_229_i = "Levels/229/i";
    public static string Levels_230_i = "Levels/230/i";
    public static string Levels_231_i = "Levels/231/i";
    public static string Levels_232_i = "Levels/232/i";
    public static string Levels_233_i = "Levels/233/i";
    public static string Levels_234_i = "Levels/234/i";
    public static string Levels_235_i = "Levels/235/i";
    public static string Levels_236_i = "Levels/236/i";
    public static string Levels_237_i = "Levels/237/i";
    public static string Levels_238_i = "Levels/238/i";
    public static string Levels_239_i = "Levels/239/i";
    public static string Levels_240_i = "Levels/240/i";
    public static string Levels_241_i = "Levels/241/i";
    public static string Levels_242_i = "Levels/242/i";
    public static string Levels_243_i = "Levels/243/i";
    public static string Levels_244_i = "Levels/244/i";
    public static string Levels_245_i = "Levels/245/i";
    public static string Levels_246_i = "Levels/246/i";
    public static string Levels_247_i = "Levels/247/i";
    public static string Levels_248_i = "Levels/248/i";
    public static string Levels_249_i = "Levels/249/i";
    public static string Levels_250_i = "Levels/250/i";
    public static string Levels_251_i = "Levels/251/i";
    public static string Levels_252_i = "Levels/252/i";
    public static string Levels_253_i = "Levels/253/i";
    public static string Levels_254_i = "Levels/254/i";
    public static string Levels_255_i = "Levels/255/i";
    public static string Levels_256_i = "Levels/256/i";
    public static string Levels_257_i = "Levels/257/i";
    public static string Levels_258_i = "Levels/258/i";
    public static string Levels_259_i = "Levels/259/i";
    public static string Levels_260_i = "Levels/260/i";
    public static string Levels_261_i = "Levels/261/i";
    public static string Levels_262_i = "Levels/262/i";
    public static string Levels_263_i = "Levels/263/i";
    public static string Levels_264_i = "Levels/264/i";
    public static string Levels_265_i = "Levels/265/i";
    public static string Levels_266_i = "Levels/266/i";
    public static string Levels_267_i = "Levels/267/i";
    public static string Levels_268_i = "Levels/268/i";
    public static string Levels_269_i = "Levels/269/i";
    public static string Levels_270_i = "Levels/270/i";
    public static string Levels_271_i = "Levels/271/i";
    public static string Levels_272_i = "Levels/272/i";
    public static string Levels_273_i = "Levels/273/i";
    public static string Levels_274_i = "Levels/274/i";
    public static string Levels_275_i = "Levels/275/i";
    public static string Levels_276_i = "Levels/276/i";
    public static string Levels_277_i = "Levels/277/i";
    public static string Levels_278_i = "Levels/278/i";
    public static string Levels_279_i = "Levels/279/i";
    public static string Levels_280_i = "Levels/280/i";
    public static string Levels_281_i = "Levels/281/i";
    public static string Levels_282_i = "Levels/282/i";
    public static string Levels_283_i = "Levels/283/i";
    public static string Levels_284_i = "Levels/284/i";
    public static string Levels_285_i = "Levels/285/i";
    public static string Levels_286_i = "Levels/286/i";
    public static string Levels_287_i = "Levels/287/i";
    public static string Levels_288_i = "Levels/288/i";
    public static string Levels_289_i = "Levels/289/i";
    public static string Levels_290_i = "Levels/290/i";
    public static string Levels_291_i = "Levels/291/i";
    public static string Levels_292_i = "Levels/292/i";
    public static string Levels_293_i = "Levels/293/i";
    public static string Levels_294_i = "Levels/294/i";
    public static string Levels_295_i = "Levels/295/i";
    public static string Levels_296_i = "Levels/296/i";
    public static string Levels_297_i = "Levels/297/i";
    public static string Levels_298_i = "Levels/298/i";
    public static string Levels_299_i = "Levels/299/i";
    public static string Levels_300_i = "Levels/300/i";
    public static string Levels_301_i = "Levels/301/i";
    public static string Levels_302_i = "Levels/302/i";
    public static string Levels_303_i = "Levels/303/i";
    public static string Levels_304_i = "Levels/304/i";
    public static string Levels_305_i = "Levels/305/i";
    public static string Levels_306_i = "Levels/306/i";
    public static string Levels_307_i = "Levels/307/i";
    public static string Levels_308_i = "Levels/308/i";
    public static string Levels_309_i = "Levels/309/i";
    public static string Levels_310_i = "Levels/310/i";
    public static string Levels_311_i = "Levels/311/i";
    public static string Levels_312_i = "Levels/312/i";
    public static string Levels_313_i = "Levels/313/i";
    public static string Levels_314_i = "Levels/314/i";
    public static string Levels_315_i = "Levels/315/i";
    public static string Levels_316_i = "Levels/316/i";
    public static string Levels_317_i = "Levels/317/i";
    public static string Levels_318_i = "Levels/318/i";
    public static string Levels_319_i = "Levels/319/i";
    public static string Levels_320_i = "Levels/320/i";
    public static string Levels_321_i = "Levels/321/i";
    public static string Levels_322_i = "Levels/322/i";
    public static string Levels_323_i = "Levels/323/i";
    public static string Levels_324_i = "Levels/324/i";
    public static string Levels_325_i = "Levels/325/i";
    public static string Levels_326_i = "Levels/326/i";
    public static string Levels_327_i = "Levels/327/i";
    public static string Levels_328_i = "Levels/328/i";
    public static string Levels_329_i = "Levels/329/i";
    public static string Levels_330_i = "Levels/330/i";
    public static string Levels_331_i = "Levels/331/i";
    public static string Levels_332_i = "Levels/332/i";
    public static string Levels_333_i = "Levels/333/i";
    public static string Levels_334_i = "Levels/334/i";
    public static string Levels_335_i = "Levels/335/i";
    public static string Levels_336_i = "Levels/336/i";
    public static string Levels_337_i = "Levels/337/i";
    public static string Levels_338_i = "Levels/338/i";
    public static string Levels_339_i = "Levels/339/i";
    public static string Levels_340_i = "Levels/340/i";
    public static string Levels_341_i = "Levels/341/i";
    public static string Levels_342_i = "Levels/342/i";
    public static string Levels_343_i = "Levels/343/i";
    public static string Levels_344_i = "Levels/344/i";
    public static string Levels_345_i = "Levels/345/i";
    public static string Levels_346_i = "Levels/346/i";
    public static string Levels_347_i = "Levels/347/i";
    public static string Levels_348_i = "Levels/348/i";
    public static string Levels_349_i = "Levels/349/i";
    public static string Levels_350_i = "Levels/350/i";
    public static string Levels_351_i = "Levels/351/i";
    public static string Levels_352_i = "Levels/352/i";
    public static string Levels_353_i = "Levels/353/i";
    public static string Levels_354_i = "Levels/354/i";
    public static string Levels_355_i = "Levels/355/i";
    /// <summary>
    /// Levels_356_i holds the highest number, and the run from 001 to 356 has no gaps, so there are
    /// exactly 356 level fields. A number outside 1 to 356 has no field here. A four-digit number
    /// would not fit the three-digit width: in ordinal order "Levels/1000/i" sorts before
    /// "Levels/101/i", because at the third digit '0' comes before '1'.
    /// </summary>
    public static string Levels_356_i = "Levels/356/i";
}

/// <summary>
/// Five sound path names, all under a Sounds/ prefix. Unlike the level paths they use words instead
/// of numbers and have two segments rather than three. The class shares no state with the level or
/// prefab classes, and its initializers run independently of theirs.
/// </summary>
public class R_Ogg
{
    /// <summary>
    /// The five fields are in ordinal alphabetical order of the part after Sounds/: Hint,
    /// ImageClick, ItemClick, LevelComplete, Purchase. ImageClick and ItemClick differ from their
    /// second character on, 'm' against 't'. Mixing those two names up still compiles, because both
    /// are real fields, and it silently yields the other path.
    /// </summary>
    public static string Sounds_Hint = "Sounds/Hint";
    public static string Sounds_ImageClick = "Sounds/ImageClick";
    public static string Sounds_ItemClick = "Sounds/ItemClick";
    public static string Sounds_LevelComplete = "Sounds/LevelComplete";
    /// <summary>
    /// Last of the five sound fields. The words in each name are joined in CamelCase with no
    /// separator, and the field name copies that text. If the text inside the quotes is edited
    /// without renaming the field, the two no longer agree, and nothing here detects the mismatch.
    /// </summary>
    public static string Sounds_Purchase = "Sounds/Purchase";
}

/// <summary>
/// Two prefab path names under a Prefabs/ prefix. The prefix is repeated inside each field name, so
/// a reference reads R_Prefab.Prefabs_ButtonLevel with the word appearing in both the class and the
/// member. Like the other classes, it has no instance members, so creating an instance gives
/// nothing the static fields do not.
/// </summary>
public class R_Prefab
{
    /// <summary>
    /// Although this name contains the word Level, it is not one of the numbered level paths and
    /// carries no number. Code that selects level paths by the Levels/ prefix does not pick it up,
    /// because "Prefabs/ButtonLevel" starts with Prefabs/, and "Level" here is singular with no
    /// trailing s.
    /// </summary>
    public static string Prefabs_ButtonLevel = "Prefabs/ButtonLevel";
    /// <summary>
    /// Like every value in these classes, this path has no file extension and no leading or
    /// trailing slash. Any extension, separator or enclosing folder therefore has to be added by
    /// the code that uses the string. Joining "Prefabs/KeyboardKey" onto a folder that already ends
    /// in '/' gives one slash, while a folder without one needs it added.
    /// </summary>
    public static string Prefabs_KeyboardKey = "Prefabs/KeyboardKey";
}
