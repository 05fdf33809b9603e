/*
 * Holds relative folder paths as public static string fields: one root for levels, one folder per
 * numbered level from 001 to 356, and separate roots for prefabs and sounds. There are no methods,
 * so callers read a field and build longer paths from it. Every value ends with a forward slash,
 * so a file or asset name can be appended straight onto it without adding a separator.
 */
using UnityEngine;

/// <summary>
/// The class is not static, but it declares only static fields, so any instance carries no state of
/// its own and every reader shares one set of values. The fields are neither const nor readonly, so
/// code anywhere can reassign them at runtime, and the change is seen by every later read in the
/// process. Their initial values come from the field initializers, which run once before the
/// class's fields are first used.
/// </summary>
public class R_Paths
{
		
	/// <summary>
	/// Root folder for all level data, using forward slashes. Each numbered field below writes out
	/// the same "Levels/" prefix as its own literal and does not read this field. Editing this
	/// value in source or reassigning it at runtime therefore leaves every numbered path unchanged.
	/// To move the level folders, each literal has to be edited to keep the two in step.
	/// </summary>
	public static string Levels =  "Levels/";
	
	/// <summary>
	/// First numbered level folder, and the pattern that every entry down to 356 repeats: the root,
	/// a three-digit zero-padded number, then a trailing slash. For example, appending the name
	/// "map" here gives "Levels/001/map". Numbering starts at 001; no field for 000 exists.
	/// </summary>
	public static string Levels_001 =  "Levels/001/";
	
	public static string Levels_002 =  "Levels/002/";

	public static string Levels_003 =  "Levels/003/";

	public static string Levels_004 =  "Levels/004/";

	public static string Levels_005 =  "Levels/005/";

	public static string Levels_006 =  "Levels/006/";
	
	public static string Levels_007 =  "Levels/007/";
	
	public static string Levels_008 =  "Levels/008/";
	
	public static string Levels_009 =  "Levels/009/";
	
	/// <summary>
	/// Two-digit numbers keep one leading zero, so level 10 is "010" and not "10". This makes the
	/// folder for 10 and the folder for 1 ("001") the same length and keeps them distinct.
	/// </summary>
	public static string Levels_010 =  "Levels/010/";
	
	public static string Levels_011 =  "Levels/011/";
	
	public static string Levels_012 =  "Levels/012/";
	
	public static string Levels_013 =  "Levels/013/";
	
	public static string Levels_014 =  "Levels/014/";
	
	public static string Levels_015 =  "Levels/015/";
	
	public static string Levels_016 =  "Levels/016/";
	
	public static string Levels_017 =  "Levels/017/";
	
	public static string Levels_018 =  "Levels/018/";
	
	public static string Levels_019 =  "Levels/019/";
	
	public static string Levels_020 =  "Levels/020/";
	
	public static string Levels_021 =  "Levels/021/";
	
	public static string Levels_022 =  "Levels/022/";
	
	public static string Levels_023 =  "Levels/023/";
	
	public static string Levels_024 =  "Levels/024/";
	
	public static string Levels_025 =  "Levels/025/";
	
	public static string Levels_026 =  "Levels/026/";
	
	public static string Levels_027 =  "Levels/027/";
	
	public static string Levels_028 =  "Levels/028/";
	
	public static string Levels_029 =  "Levels/029/";
	
	public static string Levels_030 =  "Levels/030/";
	
	public static string Levels_031 =  "Levels/031/";
	
	public static string Levels_032 =  "Levels/032/";
	
	public static string Levels_033 =  "Levels/033/";
	
	public static string Levels_034 =  "Levels/034/";
	
	public static string Levels_035 =  "Levels/035/";
	
	public static string Levels_036 =  "Levels/036/";
	
	public static string Levels_037 =  "Levels/037/";
	
	public static string Levels_038 =  "Levels/038/";
	
	public static string Levels_039 =  "Levels/039/";
	
	public static string Levels_040 =  "Levels/040/";
	
	public static string Levels_041 =  "Levels/041/";
	
	public static string Levels_042 =  "Levels/042/";
	
	public static string Levels_043 =  "Levels/043/";
	
	public static string Levels_044 =  "Levels/044/";
	
	public static string Levels_045 =  "Levels/045/";
	
	public static string Levels_046 =  "Levels/046/";
	
	/// <summary>
	/// Fields are named by number and cannot be reached by index. Code that holds a level number as
	/// an int can rebuild the same text itself: with n equal to 47, Levels + n.ToString("000") +
	/// "/" gives "Levels/047/", which is the value of this field.
	/// </summary>
	public static string Levels_047 =  "Levels/047/";
	
	public static string Levels_048 =  "Levels/048/";
	
	public static string Levels_049 =  "Levels/049/";
	
	public static string Levels_050 =  "Levels/050/";
	
	public static string Levels_051 =  "Levels/051/";
	
	public static string Levels_052 =  "Levels/052/";
	
	public static string Levels_053 =  "Levels/053/";
	
	public static string Levels_054 =  "Levels/054/";
	
	public static string Levels_055 =  "Levels/055/";
	
	public static string Levels_056 =  "Levels/056/";
	
	public static string Levels_057 =  "Levels/057/";
	
	public static string Levels_058 =  "Levels/058/";
	
	public static string Levels_059 =  "Levels/059/";
	
	public static string Levels_060 =  "Levels/060/";
	
	public static string Levels_061 =  "Levels/061/";
	
	public static string Levels_062 =  "Levels/062/";
	
	public static string Levels_063 =  "Levels/063/";
	
	public static string Levels_064 =  "Levels/064/";
	
	public static string Levels_065 =  "Levels/065/";
	
	public static string Levels_066 =  "Levels/066/";
	
	public static string Levels_067 =  "Levels/067/";
	
	public static string Levels_068 =  "Levels/068/";
	
	public static string Levels_069 =  "Levels/069/";
	
	public static string Levels_070 =  "Levels/070/";
	
	public static string Levels_071 =  "Levels/071/";
	
	public static string Levels_072 =  "Levels/072/";
	
	public static string Levels_073 =  "Levels/073/";
	
	public static string Levels_074 =  "Levels/074/";
	
	public static string Levels_075 =  "Levels/075/";
	
	public static string Levels_076 =  "Levels/076/";
	
	public static string Levels_077 =  "Levels/077/";
	
	public static string Levels_078 =  "Levels/078/";
	
	public static string Levels_079 =  "Levels/079/";
	
	public static string Levels_080 =  "Levels/080/";
	
	public static string Levels_081 =  "Levels/081/";
	
	public static string Levels_082 =  "Levels/082/";
	
	public static string Levels_083 =  "Levels/083/";
	
	public static string Levels_084 =  "Levels/084/";
	
	public static string Levels_085 =  "Levels/085/";
	
	public static string Levels_086 =  "Levels/086/";
	
	public static string Levels_087 =  "Levels/087/";
	
	public static string Levels_088 =  "Levels/088/";
	
	public static string Levels_089 =  "Levels/089/";
	
	public static string Levels_090 =  "Levels/090/";
	
	public static string Levels_091 =  "Levels/091/";
	
	public static string Levels_092 =  "Levels/092/";
	
	public static string Levels_093 =  "Levels/093/";
	
	public static string Levels_094 =  "Levels/094/";
	
	public static string Levels_095 =  "Levels/095/";
	
	public static string Levels_096 =  "Levels/096/";
	
	public static string Levels_097 =  "Levels/097/";
	
	public static string Levels_098 =  "Levels/098/";
	
	public static string Levels_099 =  "Levels/099/";
	
	/// <summary>
	/// Levels_100 is the first entry whose number needs no padding. Every entry from 001 to 356 has
	/// exactly three digits, so sorting these strings as text puts them in numeric order. For
	/// example, "Levels/099/" sorts before "Levels/100/".
	/// </summary>
	public static string Levels_100 =  "Levels/100/";
	
	public static string Levels_101 =  "Levels/101/";
	
	public static string Levels_102 =  "Levels/102/";
	
	public static string Levels_103 =  "Levels/103/";
	
	public static string Levels_104 =  "Levels/104/";
	
	public static string Levels_105 =  "Levels/105/";
	
	public static string Levels_106 =  "Levels/106/";
	
	public static string Levels_107 =  "Levels/107/";
	
	public static string Levels_108 =  "Levels/108/";
	
	public static string Levels_109 =  "Levels/109/";
	
	public static string Levels_110 =  "Levels/110/";
	
	public static string Levels_111 =  "Levels/111/";
	
	public static string Levels_112 =  "Levels/112/";
	
	public static string Levels_113 =  "Levels/113/";
	
	public static string Levels_114 =  "Levels/114/";
	
	public static string Levels_115 =  "Levels/115/";
	
	public static string Levels_116 =  "Levels/116/";
	
	public static string Levels_117 =  "Levels/117/";
	
	public static string Levels_118 =  "Levels/118/";
	
	public static string Levels_119 =  "Levels/119/";
	
	public static string Levels_120 =  "Levels/120/";
	
	public static string Levels_121 =  "Levels/121/";
	
	public static string Levels_122 =  "Levels/122/";
	
	public static string Levels_123 =  "Levels/123/";
	
	public static string Levels_124 =  "Levels/124/";
	
	public static string Levels_125 =  "Levels/125/";
	
	public static string Levels_126 =  "Levels/126/";
	
	public static string Levels_127 =  "Levels/127/";
	
	public static string Levels_128 =  "Levels/128/";
	
	public static string Levels_129 =  "Levels/129/";
	
	public static string Levels_130 =  "Levels/130/";
	
	public static string Levels_131 =  "Levels/131/";
	
	public static string Levels_132 =  "Levels/132/";
	
	public static string Levels_133 =  "Levels/133/";
	
	public static string Levels_134 =  "Levels/134/";
	
	public static string Levels_135 =  "Levels/135/";
	
	public static string Levels_136 =  "Levels/136/";
	
	public static string Levels_137 =  "Levels/137/";
	
	public static string Levels_138 =  "Levels/138/";
	
	public static string Levels_139 =  "Levels/139/";
	
	public static string Levels_140 =  "Levels/140/";
	
	public static string Levels_141 =  "Levels/141/";
	
	public static string Levels_142 =  "Levels/142/";
	
	public static string Levels_143 =  "Levels/143/";
	
	public static string Levels_144 =  "Levels/144/";
	
	public static string Levels_145 =  "Levels/145/";
	
	public static string Levels_146 =  "Levels/146/";
	
	public static string Levels_147 =  "Levels/147/";
	
	public static string Levels_148 =  "Levels/148/";
	
	public static string Levels_149 =  "Levels/149/";
	
	public static string Levels_150 =  "Levels/150/";
	
	public static string Levels_151 =  "Levels/151/";
	
	public static string Levels_152 =  "Levels/152/";
	
	public static string Levels_153 =  "Levels/153/";
	
	public static string Levels_154 =  "Levels/154/";
	
	public static string Levels_155 =  "Levels/155/";
	
	public static string Levels_156 =  "Levels/156/";
	
	public static string Levels_157 =  "Levels/157/";
	
	public static string Levels_158 =  "Levels/158/";
	
	public static string Levels_159 =  "Levels/159/";
	
	public static string Levels_160 =  "Levels/160/";
	
	public static string Levels_161 =  "Levels/161/";
	
	public static string Levels_162 =  "Levels/162/";
	
	public static string Levels_163 =  "Levels/163/";
	
	public static string Levels_164 =  "Levels/164/";
	
	public static string Levels_165 =  "Levels/165/";
	
	public static string Levels_166 =  "Levels/166/";
	
	public static string Levels_167 =  "Levels/167/";
	
	public static string Levels_168 =  "Levels/168/";
	
	public static string Levels_169 =  "Levels/169/";
	
	public static string Levels_170 =  "Levels/170/";
	
	public static string Levels_171 =  "Levels/171/";
	
	public static string Levels_172 =  "Levels/172/";
	
	public static string Levels_173 =  "Levels/173/";
	
	public static string Levels_174 =  "Levels/174/";
	
	public static string Levels_175 =  "Levels/175/";
	
	public static string Levels_176 =  "Levels/176/";
	
	public static string Levels_177 =  "Levels/177/";
	
	public static string Levels_178 =  "Levels/178/";
	
	public static string Levels_179 =  "Levels/179/";
	
	public static string Levels_180 =  "Levels/180/";
	
	public static string Levels_181 =  "Levels/181/";
	
	public static string Levels_182 =  "Levels/182/";
	
	public static string Levels_183 =  "Levels/183/";
	
	public static string Levels_184 =  "Levels/184/";
	
	public static string Levels_185 =  "Levels/185/";
	
	public static string Levels_186 =  "Levels/186/";
	
	public static string Levels_187 =  "Levels/187/";
	
	public static string Levels_188 =  "Levels/188/";
	
	public static string Levels_189 =  "Levels/189/";
	
	public static string Levels_190 =  "Levels/190/";
	
	public static string Levels_191 =  "Levels/191/";
	
	public static string Levels_192 =  "Levels/192/";
	
	public static string Levels_193 =  "Levels/193/";
	
	public static string Levels_194 =  "Levels/194/";
	
	public static string Levels_195 =  "Levels/195/";
	
	public static string Levels_196 =  "Levels/196/";
	
	public static string Levels_197 =  "Levels/197/";
	
	public static string Levels_198 =  "Levels/198/";
	
	public static string Levels_199 =  "Levels/199/";
	
	/// <summary>
	/// The three-digit format still holds here. A four-digit level such as 1000 would not fit it,
	/// and the ToString("000") rebuild would not pad it either, because that format only sets a
	/// minimum of three digits.
	/// </summary>
	public static string Levels_200 =  "Levels/200/";
	
	public static string Levels_201 =  "Levels/201/";
	
	public static string Levels_202 =  "Levels/202/";
	
	public static string Levels_203 =  "Levels/203/";
	
	public static string Levels_204 =  "Levels/204/";
	
	public static string Levels_205 =  "Levels/205/";
	
	public static string Levels_206 =  "Levels/206/";
	
	public static string Levels_207 =  "Levels/207/";
	
	public static string Levels_208 =  "Levels/208/";
	
	public static string Levels_209 =  "Levels/209/";
	
	public static string Levels_210 =  "Levels/210/";
	
	public static string Levels_211 =  "Levels/211/";
	
	public static string Levels_212 =  "Levels/212/";
	
	public static string Levels_213 =  "Levels/213/";
	
	public static string Levels_214 =  "Levels/214/";
	
	public static string Levels_215 =  "Levels/215/";
	
	public static string Levels_216 =  "Levels/216/";
	
	public static string Levels_217 =  "Levels/217/";
	
	public static string Levels_218 =  "Levels/218/";
	
	public static string Levels_219 =  "Levels/219/";
	
	public static string Levels_220 =  "Levels/220/";
	
	public static string Levels_221 =  "Levels/221/";
	
	public static string Levels_222 =  "Levels/222/";
	
	public static string Levels_223 =  "Levels/223/";
	
	public static string Levels_224 =  "Levels/224/";
	
	public static string Levels_225 =  "Levels/225/";
	
	public static string Levels_226 =  "Levels/226/";
	
	public static string Levels_227 =  "Levels/227/";
	
	public static string Levels_228 =  "Levels/228/";
	
	public static string Levels_229 =  "Levels/229/";
	
	public static string Levels_230 =  "Levels/230/";
	
	public static string Levels_231 =  "Levels/231/";
	
	public static string Levels_232 =  "Levels/232/";
	
	public static string Levels_233 =  "Levels/233/";
	
	public static string Levels_234 =  "Levels/234/";
	
	public static string Levels_235 =  "Levels/235/";
	
	public static string Levels_236 =  "Levels/236/";
	
	public static string Levels_237 =  "Levels/237/";
	
	public static string Levels_238 =  "Levels/238/";
	
	public static string Levels_239 =  "Levels/239/";
	
	public static string Levels_240 =  "Levels/240/";
	
	public static string Levels_241 =  "Levels/241/";
	
	public static string Levels_242 =  "Levels/242/";
	
	public static string Levels_243 =  "Levels/243/";
	
	public static string Levels_244 =  "Levels/244/";
	
	public static string Levels_245 =  "Levels/245/";
	
	public static string Levels_246 =  "Levels/246/";
	
	public static string Levels_247 =  "Levels/247/";
	
	public static string Levels_248 =  "Levels/248/";
	
	public static string Levels_249 =  "Levels/249/";
	
	public static string Levels_250 =  "Levels/250/";
	
	public static string Levels_251 =  "Levels/251/";
	
	public static string Levels_252 =  "Levels/252/";
	
	public static string Levels_253 =  "Levels/253/";
	
	public static string Levels_254 =  "Levels/254/";
	
	public static string Levels_255 =  "Levels/255/";
	
	public static string Levels_256 =  "Levels/256/";
	
	public static string Levels_257 =  "Levels/257/";
	
	public static string Levels_258 =  "Levels/258/";
	
	public static string Levels_259 =  "Levels/259/";
	
	public static string Levels_260 =  "Levels/260/";
	
	public static string Levels_261 =  "Levels/261/";
	
	public static string Levels_262 =  "Levels/262/";
	
	public static string Levels_263 =  "Levels/263/";
	
	public static string Levels_264 =  "Levels/264/";
	
	public static string Levels_265 =  "Levels/265/";
	
	public static string Levels_266 =  "Levels/266/";
	
	public static string Levels_267 =  "Levels/267/";
	
	public static string Levels_268 =  "Levels/268/";
	
	public static string Levels_269 =  "Levels/269/";
	
	public static string Levels_270 =  "Levels/270/";
	
	public static string Levels_271 =  "Levels/271/";
	
	public static string Levels_272 =  "Levels/272/";
	
	public static string Levels_273 =  "Levels/273/";
	
	public static string Levels_274 =  "Levels/274/";
	
	public static string Levels_275 =  "Levels/275/";
	
	public static string Levels_276 =  "Levels/276/";
	
	public static string Levels_277 =  "Levels/277/";
	
	public static string Levels_278 =  "Levels/278/";
	
	public static string Levels_279 =  "Levels/279/";
	
	public static string Levels_280 =  "Levels/280/";
	
	public static string Levels_281 =  "Levels/281/";
	
	public static string Levels_282 =  "Levels/282/";
	
	public static string Levels_283 =  "Levels/283/";
	
	public static string Levels_284 =  "Levels/284/";
	
	public static string Levels_285 =  "Levels/285/";
	
	public static string Levels_286 =  "Levels/286/";
	
	public static string Levels_287 =  "Levels/287/";
	
	public static string Levels_288 =  "Levels/288/";
	
	public static string Levels_289 =  "Levels/289/";
	
	public static string Levels_290 =  "Levels/290/";
	
	public static string Levels_291 =  "Levels/291/";
	
	public static string Levels_292 =  "Levels/292/";
	
	public static string Levels_293 =  "Levels/293/";
	
	public static string Levels_294 =  "Levels/294/";
	
	public static string Levels_295 =  "Levels/295/";
	
	public static string Levels_296 =  "Levels/296/";
	
	public static string Levels_297 =  "Levels/297/";
	
	public static string Levels_298 =  "Levels/298/";
	
	public static string Levels_299 =  "Levels/299/";
	
	public static string Levels_300 =  "Levels/300/";
	
	public static string Levels_301 =  "Levels/301/";
	
	public static string Levels_302 =  "Levels/302/";
	
	public static string Levels_303 =  "Levels/303/";
	
	public static string Levels_304 =  "Levels/304/";
	
	public static string Levels_305 =  "Levels/305/";
	
	public static string Levels_306 =  "Levels/306/";
	
	public static string Levels_307 =  "Levels/307/";
	
	public static string Levels_308 =  "Levels/308/";
	
	public static string Levels_309 =  "Levels/309/";
	
	public static string Levels_310 =  "Levels/310/";
	
	public static string Levels_311 =  "Levels/311/";
	
	public static string Levels_312 =  "Levels/312/";
	
	public static string Levels_313 =  "Levels/313/";
	
	public static string Levels_314 =  "Levels/314/";
	
	public static string Levels_315 =  "Levels/315/";
	
	public static string Levels_316 =  "Levels/316/";
	
	public static string Levels_317 =  "Levels/317/";
	
	public static string Levels_318 =  "Levels/318/";
	
	public static string Levels_319 =  "Levels/319/";
	
	public static string Levels_320 =  "Levels/320/";
	
	public static string Levels_321 =  "Levels/321/";
	
	public static string Levels_322 =  "Levels/322/";
	
	public static string Levels_323 =  "Levels/323/";
	
	public static string Levels_324 =  "Levels/324/";
	
	public static string Levels_325 =  "Levels/325/";
	
	public static string Levels_326 =  "Levels/326/";
	
	public static string Levels_327 =  "Levels/327/";
	
	public static string Levels_328 =  "Levels/328/";
	
	public static string Levels_329 =  "Levels/329/";
	
	public static string Levels_330 =  "Levels/330/";
	
	public static string Levels_331 =  "Levels/331/";
	
	public static string Levels_332 =  "Levels/332/";
	
	public static string Levels_333 =  "Levels/333/";
	
	public static string Levels_334 =  "Levels/334/";
	
	public static string Levels_335 =  "Levels/335/";
	
	public static string Levels_336 =  "Levels/336/";
	
	public static string Levels_337 =  "Levels/337/";
	
	public static string Levels_338 =  "Levels/338/";
	
	public static string Levels_339 =  "Levels/339/";
	
	public static string Levels_340 =  "Levels/340/";
	
	public static string Levels_341 =  "Levels/341/";
	
	public static string Levels_342 =  "Levels/342/";
	
	public static string Levels_343 =  "Levels/343/";
	
	public static string Levels_344 =  "Levels/344/";
	
	public static string Levels_345 =  "Levels/345/";
	
	public static string Levels_346 =  "Levels/346/";
	
	public static string Levels_347 =  "Levels/347/";
	
	public static string Levels_348 =  "Levels/348/";
	
	public static string Levels_349 =  "Levels/349/";
	
	public static string Levels_350 =  "Levels/350/";
	
	public static string Levels_351 =  "Levels/351/";
	
	public static string Levels_352 =  "Levels/352/";
	
	public static string Levels_353 =  "Levels/353/";
	
	public static string Levels_354 =  "Levels/354/";
	
	public static string Levels_355 =  "Levels/355/";
	
	/// <summary>
	/// Highest numbered level folder. The entries run from 001 to 356 with no gaps, one field each.
	/// There is no field for a level above 356, so code that builds paths by index past this number
	/// gets a folder with no matching field here. Adding a level means adding another literal below
	/// in the same "Levels/NNN/" form.
	/// </summary>
	public static string Levels_356 =  "Levels/356/";
	
	/// <summary>
	/// Root folder for prefab assets. It sits beside "Levels/" rather than inside it, so prefab
	/// paths never include a level number.
	/// </summary>
	public static string Prefabs =  "Prefabs/";
	
	/// <summary>
	/// Root folder for sound assets. Like Prefabs, it stands alone at the top level and ends with a
	/// slash, so a clip name can be appended directly, giving for example "Sounds/" followed by
	/// that name.
	/// </summary>
	public static string Sounds =  "Sounds/";
	
}
