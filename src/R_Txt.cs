/*
 * Holds a fixed table of 356 relative path strings, one for each number from 001 to 356, each of
 * the form Levels/NNN/q, plus a second class with a single key string. No member of these types
 * reads, combines or checks the values: they are plain public static fields that other code reads
 * by name. The paths have no leading slash and no file extension. Each field name is its value
 * with every slash replaced by an underscore. The compiler checks none of these string contents,
 * so a wrong path is only noticed when something uses it.
 */
using UnityEngine;

/// <summary>
/// Every member apart from the constructor is static, so callers read a path as R_Txt.Levels_NNN_q
/// without an instance. The field initializers run once for the type, before the first of its
/// static fields is read, and every part of the program then sees the same strings. The fields are
/// neither const nor readonly, so an assignment to one of them anywhere changes the path that every
/// later reader gets for that number, for the rest of the run.
/// </summary>
public class R_Txt
{
    /// <summary>
    /// The empty public constructor lets code create R_Txt objects, but an instance carries no data
    /// of its own. All 356 fields belong to the type, so reading one through any instance or
    /// through the type name gives the same value.
    /// </summary>
    public R_Txt(){}
    /// <summary>
    /// The numbering starts at 001, not 000, and the number is always written with three digits and
    /// leading zeros. Number n maps to the text Levels/, then n padded to width three, then /q. For
    /// example, n = 7 gives Levels/007/q, held in Levels_007_q, and n = 1 gives this first entry.
    /// </summary>
    public static string Levels_001_q = "Levels/001/q";
    public static string Levels_002_q = "Levels/002/q";
    public static string Levels_003_q = "Levels/003/q";
    public static string Levels_004_q = "Levels/004/q";
    public static string Levels_005_q = "Levels/005/q";
    public static string Levels_006_q = "Levels/006/q";
    public static string Levels_007_q = "Levels/007/q";
    public static string Levels_008_q = "Levels/008/q";
    public static string Levels_009_q = "Levels/009/q";
    /// <summary>
    /// From 010 onward the padding shrinks to one leading zero. The fixed width keeps ordinal
    /// string order equal to numeric order: Levels/009/q sorts before Levels/010/q, whereas the
    /// unpadded forms Levels/9/q and Levels/10/q would sort the other way round.
    /// </summary>
    public static string Levels_010_q = "Levels/010/q";
    public static string Levels_011_q = "Levels/011/q";
    public static string Levels_012_q = "Levels/012/q";
    public static string Levels_013_q = "Levels/013/q";
    public static string Levels_014_q = "Levels/014/q";
    public static string Levels_015_q = "Levels/015/q";
    public static string Levels_016_q = "Levels/016/q";
    public static string Levels_017_q = "Levels/017/q";
    public static string Levels_018_q = "Levels/018/q";
    public static string Levels_019_q = "Levels/019/q";
    public static string Levels_020_q = "Levels/020/q";
    public static string Levels_021_q = "Levels/021/q";
    public static string Levels_022_q = "Levels/022/q";
    public static string Levels_023_q = "Levels/023/q";
    public static string Levels_024_q = "Levels/024/q";
    public static string Levels_025_q = "Levels/025/q";
    public static string Levels_026_q = "Levels/026/q";
    public static string Levels_027_q = "Levels/027/q";
    public static string Levels_028_q = "Levels/028/q";
    public static string Levels_029_q = "Levels/029/q";
    public static string Levels_030_q = "Levels/030/q";
    public static string Levels_031_q = "Levels/031/q";
    public static string Levels_032_q = "Levels/032/q";
    public static string Levels_033_q = "Levels/033/q";
    public static string Levels_034_q = "Levels/034/q";
    public static string Levels_035_q = "Levels/035/q";
    public static string Levels_036_q = "Levels/036/q";
    public static string Levels_037_q = "Levels/037/q";
    public static string Levels_038_q = "Levels/038/q";
    public static string Levels_039_q = "Levels/039/q";
    public static string Levels_040_q = "Levels/040/q";
    public static string Levels_041_q = "Levels/041/q";
    public static string Levels_042_q = "Levels/042/q";
    public static string Levels_043_q = "Levels/043/q";
    public static string Levels_044_q = "Levels/044/q";
    public static string Levels_045_q = "Levels/045/q";
    public static string Levels_046_q = "Levels/046/q";
    public static string Levels_047_q = "Levels/047/q";
    public static string Levels_048_q = "Levels/048/q";
    public static string Levels_049_q = "Levels/049/q";
    /// <summary>
    /// Each field's digits must match the digits inside its string, as here where Levels_050_q
    /// holds Levels/050/q. Nothing ties the two together but the text itself. If a copied line is
    /// edited on only one side it still compiles, and the name then points at another number's
    /// path.
    /// </summary>
    public static string Levels_050_q = "Levels/050/q";
    public static string Levels_051_q = "Levels/051/q";
    public static string Levels_052_q = "Levels/052/q";
    public static string Levels_053_q = "Levels/053/q";
    public static string Levels_054_q = "Levels/054/q";
    public static string Levels_055_q = "Levels/055/q";
    public static string Levels_056_q = "Levels/056/q";
    public static string Levels_057_q = "Levels/057/q";
    public static string Levels_058_q = "Levels/058/q";
    public static string Levels_059_q = "Levels/059/q";
    public static string Levels_060_q = "Levels/060/q";
    public static string Levels_061_q = "Levels/061/q";
    public static string Levels_062_q = "Levels/062/q";
    public static string Levels_063_q = "Levels/063/q";
    public static string Levels_064_q = "Levels/064/q";
    public static string Levels_065_q = "Levels/065/q";
    public static string Levels_066_q = "Levels/066/q";
    public static string Levels_067_q = "Levels/067/q";
    public static string Levels_068_q = "Levels/068/q";
    public static string Levels_069_q = "Levels/069/q";
    public static string Levels_070_q = "Levels/070/q";
    public static string Levels_071_q = "Levels/071/q";
    public static string Levels_072_q = "Levels/072/q";
    public static string Levels_073_q = "Levels/073/q";
    public static string Levels_074_q = "Levels/074/q";
    public static string Levels_075_q = "Levels/075/q";
    public static string Levels_076_q = "Levels/076/q";
    public static string Levels_077_q = "Levels/077/q";
    public static string Levels_078_q = "Levels/078/q";
    public static string Levels_079_q = "Levels/079/q";
    public static string Levels_080_q = "Levels/080/q";
    public static string Levels_081_q = "Levels/081/q";
    public static string Levels_082_q = "Levels/082/q";
    public static string Levels_083_q = "Levels/083/q";
    public static string Levels_084_q = "Levels/084/q";
    public static string Levels_085_q = "Levels/085/q";
    public static string Levels_086_q = "Levels/086/q";
    public static string Levels_087_q = "Levels/087/q";
    public static string Levels_088_q = "Levels/088/q";
    public static string Levels_089_q = "Levels/089/q";
    public static string Levels_090_q = "Levels/090/q";
    public static string Levels_091_q = "Levels/091/q";
    public static string Levels_092_q = "Levels/092/q";
    public static string Levels_093_q = "Levels/093/q";
    public static string Levels_094_q = "Levels/094/q";
    public static string Levels_095_q = "Levels/095/q";
    public static string Levels_096_q = "Levels/096/q";
    public static string Levels_097_q = "Levels/097/q";
    public static string Levels_098_q = "Levels/098/q";
    public static string Levels_099_q = "Levels/099/q";
    /// <summary>
    /// At 100 no padding is needed, and the number fills the three-digit width by itself. The table
    /// ends at 356, so no entry needs a fourth digit and every value in the class keeps the same
    /// length and shape.
    /// </summary>
    public static string Levels_100_q = "Levels/100/q";
    public static string Levels_101_q = "Levels/101/q";
    public static string Levels_102_q = "Levels/102/q";
    public static string Levels_103_q = "Levels/103/q";
    public static string Levels_104_q = "Levels/104/q";
    public static string Levels_105_q = "Levels/105/q";
    public static string Levels_106_q = "Levels/106/q";
    public static string Levels_107_q = "Levels/107/q";
    public static string Levels_108_q = "Levels/108/q";
    public static string Levels_109_q = "Levels/109/q";
    public static string Levels_110_q = "Levels/110/q";
    public static string Levels_111_q = "Levels/111/q";
    public static string Levels_112_q = "Levels/112/q";
    public static string Levels_113_q = "Levels/113/q";
    public static string Levels_114_q = "Levels/114/q";
    public static string Levels_115_q = "Levels/115/q";
    public static string Levels_116_q = "Levels/116/q";
    public static string Levels_117_q = "Levels/117/q";
    public static string Levels_118_q = "Levels/118/q";
    public static string Levels_119_q = "Levels/119/q";
    public static string Levels_120_q = "Levels/120/q";
    public static string Levels_121_q = "Levels/121/q";
    public static string Levels_122_q = "Levels/122/q";
    public static string Levels_123_q = "Levels/123/q";
    public static string Levels_124_q = "Levels/124/q";
    public static string Levels_125_q = "Levels/125/q";
    public static string Levels_126_q = "Levels/126/q";
    public static string Levels_127_q = "Levels/127/q";
    public static string Levels_128_q = "Levels/128/q";
    public static string Levels_129_q = "Levels/129/q";
    public static string Levels_130_q = "Levels/130/q";
    public static string Levels_131_q = "Levels/131/q";
    public static string Levels_132_q = "Levels/132/q";
    public static string Levels_133_q = "Levels/133/q";
    public static string Levels_134_q = "Levels/134/q";
    public static string Levels_135_q = "Levels/135/q";
    public static string Levels_136_q = "Levels/136/q";
    public static string Levels_137_q = "Levels/137/q";
    public static string Levels_138_q = "Levels/138/q";
    public static string Levels_139_q = "Levels/139/q";
    public static string Levels_140_q = "Levels/140/q";
    public static string Levels_141_q = "Levels/141/q";
    public static string Levels_142_q = "Levels/142/q";
    public static string Levels_143_q = "Levels/143/q";
    public static string Levels_144_q = "Levels/144/q";
    public static string Levels_145_q = "Levels/145/q";
    public static string Levels_146_q = "Levels/146/q";
    public static string Levels_147_q = "Levels/147/q";
    public static string Levels_148_q = "Levels/148/q";
    public static string Levels_149_q = "Levels/149/q";
    public static string Levels_150_q = "Levels/150/q";
    public static string Levels_151_q = "Levels/151/q";
    public static string Levels_152_q = "Levels/152/q";
    public static string Levels_153_q = "Levels/153/q";
    public static string Levels_154_q = "Levels/154/q";
    public static string Levels_155_q = "Levels/155/q";
    public static string Levels_156_q = "Levels/156/q";
    public static string Levels_157_q = "Levels/157/q";
    public static string Levels_158_q = "Levels/158/q";
    public static string Levels_159_q = "Levels/159/q";
    public static string Levels_160_q = "Levels/160/q";
    public static string Levels_161_q = "Levels/161/q";
    public static string Levels_162_q = "Levels/162/q";
    public static string Levels_163_q = "Levels/163/q";
    public static string Levels_164_q = "Levels/164/q";
    public static string Levels_165_q = "Levels/165/q";
    public static string Levels_166_q = "Levels/166/q";
    public static string Levels_167_q = "Levels/167/q";
    public static string Levels_168_q = "Levels/168/q";
    public static string Levels_169_q = "Levels/169/q";
    public static string Levels_170_q = "Levels/170/q";
    public static string Levels_171_q = "Levels/171/q";
    public static string Levels_172_q = "Levels/172/q";
    public static string Levels_173_q = "Levels/173/q";
    public static string Levels_174_q = "Levels/174/q";
    public static string Levels_175_q = "Levels/175/q";
    public static string Levels_176_q = "Levels/176/q";
    public static string Levels_177_q = "Levels/177/q";
    public static string Levels_178_q = "Levels/178/q";
    public static string Levels_179_q = "Levels/179/q";
    /// <summary>
    /// The entries do not depend on one another, and no member lists, indexes or counts them. Code
    /// that wants the path for a number it only knows at run time cannot look it up here by index.
    /// Its result will match these fields only if it builds the same three-digit text, so 180 must
    /// become Levels/180/q, not Levels/180/q with any other padding or separator.
    /// </summary>
    public static string Levels_180_q = "Levels/180/q";
    public static string Levels_181_q = "Levels/181/q";
    public static string Levels_182_q = "Levels/182/q";
    public static string Levels_183_q = "Levels/183/q";
    public static string Levels_184_q = "Levels/184/q";
    public static string Levels_185_q = "Levels/185/q";
    public static string Levels_186_q = "Levels/186/q";
    public static string Levels_187_q = "Levels/187/q";
    public static string Levels_188_q = "Levels/188/q";
    public static string Levels_189_q = "Levels/189/q";
    public static string Levels_190_q = "Levels/190/q";
    public static string Levels_191_q = "Levels/191/q";
    public static string Levels_192_q = "Levels/192/q";
    public static string Levels_193_q = "Levels/193/q";
    public static string Levels_194_q = "Levels/194/q";
    public static string Levels_195_q = "Levels/195/q";
    public static string Levels_196_q = "Levels/196/q";
    public static string Levels_197_q = "Levels/197/q";
    public static string Levels_198_q = "Levels/198/q";
    public static string Levels_199_q = "Levels/199/q";
    public static string Levels_200_q = "Levels/200/q";
    public static string Levels_201_q = "Levels/201/q";
    public static string Levels_202_q = "Levels/202/q";
    public static string Levels_203_q = "Levels/203/q";
    public static string Levels_204_q = "Levels/204/q";
    public static string Levels_205_q = "Levels/205/q";
    public static string Levels_206_q = "Levels/206/q";
    public static string Levels_207_q = "Levels/207/q";
    public static string Levels_208_q = "Levels/208/q";
    public static string Levels_209_q = "Levels/209/q";
    public static string Levels_210_q = "Levels/210/q";
    public static string Levels_211_q = "Levels/211/q";
    public static string Levels_212_q = "Levels/212/q";
    public static string Levels_213_q = "Levels/213/q";
    public static string Levels_214_q = "Levels/214/q";
    public static string Levels_215_q = "Levels/215/q";
    public static string Levels_216_q = "Levels/216/q";
    public static string Levels_217_q = "Levels/217/q";
    public static string Levels_218_q = "Levels/218/q";
    public static string Levels_219_q = "Levels/219/q";
    public static string Levels_220_q = "Levels/220/q";
    public static string Levels_221_q = "Levels/221/q";
    public static string Levels_222_q = "Levels/222/q";
    public static string Levels_223_q = "Levels/223/q";
    public static string Levels_224_q = "Levels/224/q";
    public static string Levels_225_q = "Levels/225/q";
    public static string Levels_226_q = "Levels/226/q";
    public static string Levels_227_q = "Levels/227/q";
    public static string Levels_228_q = "Levels/228/q";
    public static string Levels_229_q = "Levels/229/q";
    public static string Levels_230_q = "Levels/230/q";
    public static string Levels_231_q = "Levels/231/q";
    public static string Levels_232_q = "Levels/232/q";
    public static string Levels_233_q = "Levels/233/q";
    public static string Levels_234_q = "Levels/234/q";
    public static string Levels_235_q = "Levels/235/q";
    public static string Levels_236_q = "Levels/236/q";
    public static string Levels_237_q = "Levels/237/q";
    public static string Levels_238_q = "Levels/238/q";
    public static string Levels_239_q = "Levels/239/q";
    public static string Levels_240_q = "Levels/240/q";
    public static string Levels_241_q = "Levels/241/q";
    public static string Levels_242_q = "Levels/242/q";
    public static string Levels_243_q = "Levels/243/q";
    public static string Levels_244_q = "Levels/244/q";
    public static string Levels_245_q = "Levels/245/q";
    public static string Levels_246_q = "Levels/246/q";
    public static string Levels_247_q = "Levels/247/q";
    public static string Levels_248_q = "Levels/248/q";
    public static string Levels_249_q = "Levels/249/q";
    /// <summary>
    /// The entries have no gaps: every integer from 1 to 356 has exactly one field, and each field
    /// appears once, in ascending order. A field for 250, for instance, is followed directly by one
    /// for 251, and each holds its own distinct path.
    /// </summary>
    public static string Levels_250_q = "Levels/250/q";
    public static string Levels_251_q = "Levels/251/q";
    public static string Levels_252_q = "Levels/252/q";
    public static string Levels_253_q = "Levels/253/q";
    public static string Levels_254_q = "Levels/254/q";
    public static string Levels_255_q = "Levels/255/q";
    public static string Levels_256_q = "Levels/256/q";
    public static string Levels_257_q = "Levels/257/q";
    public static string Levels_258_q = "Levels/258/q";
    public static string Levels_259_q = "Levels/259/q";
    public static string Levels_260_q = "Levels/260/q";
    public static string Levels_261_q = "Levels/261/q";
    public static string Levels_262_q = "Levels/262/q";
    public static string Levels_263_q = "Levels/263/q";
    public static string Levels_264_q = "Levels/264/q";
    public static string Levels_265_q = "Levels/265/q";
    public static string Levels_266_q = "Levels/266/q";
    public static string Levels_267_q = "Levels/267/q";
    public static string Levels_268_q = "Levels/268/q";
    public static string Levels_269_q = "Levels/269/q";
    public static string Levels_270_q = "Levels/270/q";
    public static string Levels_271_q = "Levels/271/q";
    public static string Levels_272_q = "Levels/272/q";
    public static string Levels_273_q = "Levels/273/q";
    public static string Levels_274_q = "Levels/274/q";
    public static string Levels_275_q = "Levels/275/q";
    public static string Levels_276_q = "Levels/276/q";
    public static string Levels_277_q = "Levels/277/q";
    public static string Levels_278_q = "Levels/278/q";
    public static string Levels_279_q = "Levels/279/q";
    public static string Levels_280_q = "Levels/280/q";
    public static string Levels_281_q = "Levels/281/q";
    public static string Levels_282_q = "Levels/282/q";
    public static string Levels_283_q = "Levels/283/q";
    public static string Levels_284_q = "Levels/284/q";
    public static string Levels_285_q = "Levels/285/q";
    public static string Levels_286_q = "Levels/286/q";
    public static string Levels_287_q = "Levels/287/q";
    public static string Levels_288_q = "Levels/288/q";
    public static string Levels_289_q = "Levels/289/q";
    public static string Levels_290_q = "Levels/290/q";
    public static string Levels_291_q = "Levels/291/q";
    public static string Levels_292_q = "Levels/292/q";
    public static string Levels_293_q = "Levels/293/q";
    public static string Levels_294_q = "Levels/294/q";
    public static string Levels_295_q = "Levels/295/q";
    public static string Levels_296_q = "Levels/296/q";
    public static string Levels_297_q = "Levels/297/q";
    public static string Levels_298_q = "Levels/298/q";
    public static string Levels_299_q = "Levels/299/q";
    public static string Levels_300_q = "Levels/300/q";
    public static string Levels_301_q = "Levels/301/q";
    public static string Levels_302_q = "Levels/302/q";
    public static string Levels_303_q = "Levels/303/q";
    public static string Levels_304_q = "Levels/304/q";
    public static string Levels_305_q = "Levels/305/q";
    public static string Levels_306_q = "Levels/306/q";
    public static string Levels_307_q = "Levels/307/q";
    public static string Levels_308_q = "Levels/308/q";
    public static string Levels_309_q = "Levels/309/q";
    public static string Levels_310_q = "Levels/310/q";
    public static string Levels_311_q = "Levels/311/q";
    public static string Levels_312_q = "Levels/312/q";
    public static string Levels_313_q = "Levels/313/q";
    public static string Levels_314_q = "Levels/314/q";
    public static string Levels_315_q = "Levels/315/q";
    public static string Levels_316_q = "Levels/316/q";
    public static string Levels_317_q = "Levels/317/q";
    public static string Levels_318_q = "Levels/318/q";
    public static string Levels_319_q = "Levels/319/q";
    public static string Levels_320_q = "Levels/320/q";
    public static string Levels_321_q = "Levels/321/q";
    public static string Levels_322_q = "Levels/322/q";
    public static string Levels_323_q = "Levels/323/q";
    public static string Levels_324_q = "Levels/324/q";
    public static string Levels_325_q = "Levels/325/q";
    public static string Levels_326_q = "Levels/326/q";
    public static string Levels_327_q = "Levels/327/q";
    public static string Levels_328_q = "Levels/328/q";
    public static string Levels_329_q = "Levels/329/q";
    public static string Levels_330_q = "Levels/330/q";
    public static string Levels_331_q = "Levels/331/q";
    public static string Levels_332_q = "Levels/332/q";
    public static string Levels_333_q = "Levels/333/q";
    public static string Levels_334_q = "Levels/334/q";
    public static string Levels_335_q = "Levels/335/q";
    public static string Levels_336_q = "Levels/336/q";
    public static string Levels_337_q = "Levels/337/q";
    public static string Levels_338_q = "Levels/338/q";
    public static string Levels_339_q = "Levels/339/q";
    public static string Levels_340_q = "Levels/340/q";
    public static string Levels_341_q = "Levels/341/q";
    public static string Levels_342_q = "Levels/342/q";
    public static string Levels_343_q = "Levels/343/q";
    public static string Levels_344_q = "Levels/344/q";
    public static string Levels_345_q = "Levels/345/q";
    public static string Levels_346_q = "Levels/346/q";
    public static string Levels_347_q = "Levels/347/q";
    public static string Levels_348_q = "Levels/348/q";
    public static string Levels_349_q = "Levels/349/q";
    public static string Levels_350_q = "Levels/350/q";
    public static string Levels_351_q = "Levels/351/q";
    public static string Levels_352_q = "Levels/352/q";
    public static string Levels_353_q = "Levels/353/q";
    public static string Levels_354_q = "Levels/354/q";
    public static string Levels_355_q = "Levels/355/q";
    /// <summary>
    /// This is the highest number in the table. Adding a new number means adding a field with a
    /// matching name and string after this line. No count or upper bound is stored anywhere else in
    /// the class, so 356 appears only in this last name and value.
    /// </summary>
    public static string Levels_356_q = "Levels/356/q";
}
/// <summary>
/// R_string is declared static, so it cannot be instantiated and may hold only static members. It
/// shares no state with R_Txt and follows the same pattern of a public, assignable static string
/// field whose value repeats its own name.
/// </summary>
public static class R_string
{
    /// <summary>
    /// Holds the literal text app_name, the same as the field's name. Like the R_Txt paths, it is a
    /// static field and not a const, so it keeps this value only as long as no code assigns to it.
    /// </summary>
    public static string app_name = "app_name";
}
