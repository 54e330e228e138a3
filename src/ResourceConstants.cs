using ConstReader = BlobReader.ConstDecoder<BlobReader.DefaultKey>;

/// <summary>
/// Holds values decoded from BlobHolder.Payload at type initialization; each field maps to one
/// fixed byte offset in that block, and those offsets run upward with no overlap. Four-byte values
/// sit on 4-byte steps, eight-byte values on 8-byte steps, and each text entry takes the span given
/// by its third argument.
/// </summary>
internal class ResourceConstants
{
		public static int IntSetting001;
		public static int IntSetting002;
		public static int IntSetting003;
		public static int IntSetting004;
		public static int IntSetting005;
		public static int IntSetting006;
		public static int IntSetting007;
		public static int IntSetting008;
		public static int IntSetting009;
		public static int IntSetting010;
		/// <summary>
		/// The long fields take 8 bytes each in the block, so they start at 352 and advance by 8 to
		/// 384, and the int after them resumes at 392.
		/// </summary>
		public static long LongSetting011;
		public static long LongSetting012;
		public static long LongSetting013;
		public static long LongSetting014;
		public static long LongSetting015;
		public static int IntSetting016;
		public static int IntSetting017;
		public static int IntSetting018;
		public static int IntSetting019;
		public static int IntSetting020;
		public static int IntSetting021;
		public static int IntSetting022;
		public static int IntSetting023;
		public static int IntSetting024;
		public static int IntSetting025;
		public static int IntSetting026;
		/// <summary>
		/// These three texts are packed back to back: 436 plus 35 gives 471, 471 plus 29 gives 500,
		/// and 500 plus 6 gives 506. The next int then starts at 508, the next multiple of 4.
		/// </summary>
		public static string TextSetting027;
		public static string TextSetting028;
		public static string TextSetting029;
		public static int IntSetting030;
		public static int IntSetting031;
		public static int IntSetting032;
		public static int IntSetting033;
		public static int IntSetting034;
		public static int IntSetting035;
		public static int IntSetting036;
		public static int IntSetting037;
		public static int IntSetting038;
		public static int IntSetting039;
		public static int IntSetting040;
		public static int IntSetting041;
		public static int IntSetting042;
		public static int IntSetting043;
		public static int IntSetting044;
		public static int IntSetting045;
		public static int IntSetting046;
		public static int IntSetting047;
		public static int IntSetting048;
		public static int IntSetting049;
		public static int IntSetting050;
		public static int IntSetting051;
		public static int IntSetting052;
		public static int IntSetting053;
		public static int IntSetting054;
		public static int IntSetting055;
		public static int IntSetting056;
		public static int IntSetting057;
		public static int IntSetting058;
		public static int IntSetting059;
		public static int IntSetting060;
		public static int IntSetting061;
		public static int IntSetting062;
		public static int IntSetting063;
		public static int IntSetting064;
		public static int IntSetting065;
		public static int IntSetting066;
		public static int IntSetting067;
		public static int IntSetting068;
		public static int IntSetting069;
		public static int IntSetting070;
		/// <summary>
		/// These text entries begin at 672 with a span of 14, which ends at 686. The nine after it
		/// take 2 bytes each, from 686 up to 704, where the double begins.
		/// </summary>
		public static string TextSetting071;
		public static string TextSetting072;
		public static string TextSetting073;
		public static string TextSetting074;
		public static string TextSetting075;
		public static string TextSetting076;
		public static string TextSetting077;
		public static string TextSetting078;
		public static string TextSetting079;
		public static string TextSetting080;
		/// <summary>
		/// The double is read as 8 bytes, from 704 to 712.
		/// </summary>
		public static double DoubleSetting081;
		public static int IntSetting082;
		public static int IntSetting083;
		public static int IntSetting084;
		/// <summary>
		/// This text has a span of 1 at 724. The float after it starts at 728, so the value is
		/// aligned up to the next multiple of 4.
		/// </summary>
		public static string TextSetting085;
		public static float FloatSetting086;
		public static int IntSetting087;
		public static int IntSetting088;
		public static int IntSetting089;
		public static int IntSetting090;
		public static int IntSetting091;
		public static int IntSetting092;
		public static int IntSetting093;
		public static int IntSetting094;
		public static int IntSetting095;
		public static int IntSetting096;
		public static int IntSetting097;
		public static int IntSetting098;
		public static int IntSetting099;
		public static int IntSetting100;
		public static int IntSetting101;
		public static int IntSetting102;
		public static int IntSetting103;
		public static int IntSetting104;
		public static int IntSetting105;
		public static int IntSetting106;
		public static int IntSetting107;
		public static int IntSetting108;
		public static int IntSetting109;
		public static int IntSetting110;
		public static int IntSetting111;
		public static int IntSetting112;
		public static int IntSetting113;
		public static int IntSetting114;
		public static int IntSetting115;
		public static int IntSetting116;
		public static int IntSetting117;
		public static int IntSetting118;
		/// <summary>
		/// This text has a span of 1 at 860, and IntSetting120 resumes at 864, the next multiple of
		/// 4.
		/// </summary>
		public static string TextSetting119;
		public static int IntSetting120;
		public static int IntSetting121;
		public static int IntSetting122;
		public static int IntSetting123;
		public static int IntSetting124;
		public static int IntSetting125;
		public static int IntSetting126;
		public static int IntSetting127;
		public static int IntSetting128;
		public static int IntSetting129;
		public static int IntSetting130;
		public static int IntSetting131;
		public static int IntSetting132;
		public static int IntSetting133;
		public static int IntSetting134;
		public static int IntSetting135;
		public static int IntSetting136;
		public static int IntSetting137;
		public static int IntSetting138;
		public static int IntSetting139;
		public static int IntSetting140;
		public static int IntSetting141;
		public static int IntSetting142;
		public static int IntSetting143;
		public static int IntSetting144;
		public static int IntSetting145;
		public static int IntSetting146;
		public static int IntSetting147;
		public static int IntSetting148;
		public static int IntSetting149;
		public static int IntSetting150;
		public static int IntSetting151;
		public static int IntSetting152;
		public static int IntSetting153;
		public static int IntSetting154;
		public static int IntSetting155;
		public static int IntSetting156;
		public static int IntSetting157;
		public static int IntSetting158;
		public static int IntSetting159;
		public static int IntSetting160;
		public static int IntSetting161;
		public static int IntSetting162;
		public static int IntSetting163;
		public static int IntSetting164;
		public static int IntSetting165;
		public static int IntSetting166;
		public static int IntSetting167;
		public static int IntSetting168;
		public static int IntSetting169;
		public static int IntSetting170;
		public static int IntSetting171;
		public static int IntSetting172;
		public static int IntSetting173;
		public static int IntSetting174;
		public static int IntSetting175;
		public static int IntSetting176;
		public static int IntSetting177;
		public static int IntSetting178;
		public static int IntSetting179;
		public static int IntSetting180;
		public static int IntSetting181;
		public static int IntSetting182;
		public static int IntSetting183;
		public static int IntSetting184;
		/// <summary>
		/// An explicit static constructor, so the runtime runs it exactly once, before the first
		/// access to any field of this class. No field can be read before decoding has happened. If
		/// any read throws, the runtime wraps the error in a TypeInitializationException. After
		/// that, every later access to this class throws again instead of returning partial values.
		/// </summary>
		static ResourceConstants()
		{
			// Every call passes the same block, its own fixed offset, and extra arguments that
			// belong to that entry only. Moving an entry or changing its offset means the packed
			// block must be rebuilt to match, or the value decodes wrongly.
			IntSetting001 = ConstReader.ReadInt(BlobHolder.Payload, 312, 170, 451493120);
			IntSetting002 = ConstReader.ReadInt(BlobHolder.Payload, 316, 31, 1241051152);
			IntSetting003 = ConstReader.ReadInt(BlobHolder.Payload, 320, 31, -316317418);
			IntSetting004 = ConstReader.ReadInt(BlobHolder.Payload, 324, 60, 418611614);
			IntSetting005 = ConstReader.ReadInt(BlobHolder.Payload, 328, 63, -352538276);
			IntSetting006 = ConstReader.ReadInt(BlobHolder.Payload, 332, 117, 80320935);
			IntSetting007 = ConstReader.ReadInt(BlobHolder.Payload, 336, 183, -1451670272);
			IntSetting008 = ConstReader.ReadInt(BlobHolder.Payload, 340, 226, 1191338000);
			IntSetting009 = ConstReader.ReadInt(BlobHolder.Payload, 344, 104, 319278752);
			IntSetting010 = ConstReader.ReadInt(BlobHolder.Payload, 348, 121, 1929174664);
			// ReadLong consumes 8 bytes. This is why the offsets in this run step by 8, not by 4.
			LongSetting011 = ConstReader.ReadLong(BlobHolder.Payload, 352, 198, -1472441995);
			LongSetting012 = ConstReader.ReadLong(BlobHolder.Payload, 360, 140, -1221333113);
			LongSetting013 = ConstReader.ReadLong(BlobHolder.Payload, 368, 170, -846831298);
			LongSetting014 = ConstReader.ReadLong(BlobHolder.Payload, 376, 226, 1191338000);
			LongSetting015 = ConstReader.ReadLong(BlobHolder.Payload, 384, 80, -2058195065);
			IntSetting016 = ConstReader.ReadInt(BlobHolder.Payload, 392, 110, -1648343704);
			IntSetting017 = ConstReader.ReadInt(BlobHolder.Payload, 396, 168, 1842670212);
			IntSetting018 = ConstReader.ReadInt(BlobHolder.Payload, 400, 65, 1760762145);
			IntSetting019 = ConstReader.ReadInt(BlobHolder.Payload, 404, 33, -1960791823);
			IntSetting020 = ConstReader.ReadInt(BlobHolder.Payload, 408, 39, 430865402);
			IntSetting021 = ConstReader.ReadInt(BlobHolder.Payload, 412, 80, -882982252);
			IntSetting022 = ConstReader.ReadInt(BlobHolder.Payload, 416, 21, 1055905460);
			IntSetting023 = ConstReader.ReadInt(BlobHolder.Payload, 420, 225, -272184160);
			IntSetting024 = ConstReader.ReadInt(BlobHolder.Payload, 424, 62, 1347963236);
			IntSetting025 = ConstReader.ReadInt(BlobHolder.Payload, 428, 111, 816359376);
			IntSetting026 = ConstReader.ReadInt(BlobHolder.Payload, 432, 153, -1687638780);
			// ReadString takes one more argument than the numeric readers. The gap between its
			// offset and the next entry's offset equals that argument (35 here, since 436 plus 35
			// gives 471).
			TextSetting027 = ConstReader.ReadString(BlobHolder.Payload, 436, 35, 56, 406635318);
			TextSetting028 = ConstReader.ReadString(BlobHolder.Payload, 471, 29, 103, -771142713);
			// This text ends at 506, so the two bytes up to 508 sit unused. They keep the
			// following int on a 4-byte boundary.
			TextSetting029 = ConstReader.ReadString(BlobHolder.Payload, 500, 6, 22, 622148535);
			IntSetting030 = ConstReader.ReadInt(BlobHolder.Payload, 508, 187, -1694436689);
			IntSetting031 = ConstReader.ReadInt(BlobHolder.Payload, 512, 79, -56095915);
			IntSetting032 = ConstReader.ReadInt(BlobHolder.Payload, 516, 192, 1432181073);
			IntSetting033 = ConstReader.ReadInt(BlobHolder.Payload, 520, 234, 1798068864);
			IntSetting034 = ConstReader.ReadInt(BlobHolder.Payload, 524, 222, -529753855);
			IntSetting035 = ConstReader.ReadInt(BlobHolder.Payload, 528, 25, -275696849);
			IntSetting036 = ConstReader.ReadInt(BlobHolder.Payload, 532, 105, -2067419650);
			IntSetting037 = ConstReader.ReadInt(BlobHolder.Payload, 536, 241, -1616206083);
			IntSetting038 = ConstReader.ReadInt(BlobHolder.Payload, 540, 150, 985490900);
			IntSetting039 = ConstReader.ReadInt(BlobHolder.Payload, 544, 80, 66675096);
			IntSetting040 = ConstReader.ReadInt(BlobHolder.Payload, 548, 191, -123553780);
			IntSetting041 = ConstReader.ReadInt(BlobHolder.Payload, 552, 126, 1097345952);
			IntSetting042 = ConstReader.ReadInt(BlobHolder.Payload, 556, 56, -1560500512);
			IntSetting043 = ConstReader.ReadInt(BlobHolder.Payload, 560, 6, -1724107548);
			IntSetting044 = ConstReader.ReadInt(BlobHolder.Payload, 564, 86, -2062965241);
			IntSetting045 = ConstReader.ReadInt(BlobHolder.Payload, 568, 6, 2004115472);
			IntSetting046 = ConstReader.ReadInt(BlobHolder.Payload, 572, 75, -1253404245);
			IntSetting047 = ConstReader.ReadInt(BlobHolder.Payload, 576, 30, -615149141);
			IntSetting048 = ConstReader.ReadInt(BlobHolder.Payload, 580, 175, -504752965);
			IntSetting049 = ConstReader.ReadInt(BlobHolder.Payload, 584, 53, -924791716);
			IntSetting050 = ConstReader.ReadInt(BlobHolder.Payload, 588, 45, 161905181);
			IntSetting051 = ConstReader.ReadInt(BlobHolder.Payload, 592, 223, 1924774537);
			IntSetting052 = ConstReader.ReadInt(BlobHolder.Payload, 596, 147, -657514592);
			IntSetting053 = ConstReader.ReadInt(BlobHolder.Payload, 600, 41, -298972558);
			IntSetting054 = ConstReader.ReadInt(BlobHolder.Payload, 604, 96, -1769535786);
			IntSetting055 = ConstReader.ReadInt(BlobHolder.Payload, 608, 106, 756228016);
			IntSetting056 = ConstReader.ReadInt(BlobHolder.Payload, 612, 37, -37559885);
			IntSetting057 = ConstReader.ReadInt(BlobHolder.Payload, 616, 31, 876856920);
			IntSetting058 = ConstReader.ReadInt(BlobHolder.Payload, 620, 57, -87510947);
			IntSetting059 = ConstReader.ReadInt(BlobHolder.Payload, 624, 115, 348283502);
			IntSetting060 = ConstReader.ReadInt(BlobHolder.Payload, 628, 156, -108350842);
			IntSetting061 = ConstReader.ReadInt(BlobHolder.Payload, 632, 212, -56610130);
			IntSetting062 = ConstReader.ReadInt(BlobHolder.Payload, 636, 39, -500400868);
			IntSetting063 = ConstReader.ReadInt(BlobHolder.Payload, 640, 41, -234810276);
			IntSetting064 = ConstReader.ReadInt(BlobHolder.Payload, 644, 80, 2135355484);
			IntSetting065 = ConstReader.ReadInt(BlobHolder.Payload, 648, 190, -957961765);
			IntSetting066 = ConstReader.ReadInt(BlobHolder.Payload, 652, 55, 191071302);
			IntSetting067 = ConstReader.ReadInt(BlobHolder.Payload, 656, 61, 1016276531);
			IntSetting068 = ConstReader.ReadInt(BlobHolder.Payload, 660, 72, -1704941203);
			IntSetting069 = ConstReader.ReadInt(BlobHolder.Payload, 664, 105, -1385625564);
			IntSetting070 = ConstReader.ReadInt(BlobHolder.Payload, 668, 200, 621901400);
			TextSetting071 = ConstReader.ReadString(BlobHolder.Payload, 672, 14, 154, -1409258683);
			// From here the texts have a span of 2 each and sit directly one after another: 686,
			// 688, and so on up to 702.
			TextSetting072 = ConstReader.ReadString(BlobHolder.Payload, 686, 2, 5, 108809124);
			TextSetting073 = ConstReader.ReadString(BlobHolder.Payload, 688, 2, 1, 1885752228);
			TextSetting074 = ConstReader.ReadString(BlobHolder.Payload, 690, 2, 205, -1968813148);
			TextSetting075 = ConstReader.ReadString(BlobHolder.Payload, 692, 2, 42, 939674532);
			TextSetting076 = ConstReader.ReadString(BlobHolder.Payload, 694, 2, 145, 528108452);
			TextSetting077 = ConstReader.ReadString(BlobHolder.Payload, 696, 2, 61, 1196837796);
			TextSetting078 = ConstReader.ReadString(BlobHolder.Payload, 698, 2, 15, -1109111900);
			TextSetting079 = ConstReader.ReadString(BlobHolder.Payload, 700, 2, 251, -1776727132);
			TextSetting080 = ConstReader.ReadString(BlobHolder.Payload, 702, 2, 22, -376822472);
			// The double starts right after the last 2-byte text, at 704. The ints after it resume
			// at 712.
			DoubleSetting081 = ConstReader.ReadDouble(BlobHolder.Payload, 704, 121, 1364287504);
			IntSetting082 = ConstReader.ReadInt(BlobHolder.Payload, 712, 39, -315203252);
			IntSetting083 = ConstReader.ReadInt(BlobHolder.Payload, 716, 31, -1352540928);
			IntSetting084 = ConstReader.ReadInt(BlobHolder.Payload, 720, 75, 1969283915);
			// With a span of 1, this text ends at 725. Bytes 725 to 727 are skipped so that
			// ReadFloat can start at 728.
			TextSetting085 = ConstReader.ReadString(BlobHolder.Payload, 724, 1, 120, 846075444);
			// ReadFloat takes 4 bytes, the same step as ReadInt.
			FloatSetting086 = ConstReader.ReadFloat(BlobHolder.Payload, 728, 71, -511951655);
			IntSetting087 = ConstReader.ReadInt(BlobHolder.Payload, 732, 206, 406518316);
			IntSetting088 = ConstReader.ReadInt(BlobHolder.Payload, 736, 221, 883371524);
			IntSetting089 = ConstReader.ReadInt(BlobHolder.Payload, 740, 71, 658376724);
			IntSetting090 = ConstReader.ReadInt(BlobHolder.Payload, 744, 14, 537382560);
			IntSetting091 = ConstReader.ReadInt(BlobHolder.Payload, 748, 61, -275618160);
			IntSetting092 = ConstReader.ReadInt(BlobHolder.Payload, 752, 10, 876493343);
			IntSetting093 = ConstReader.ReadInt(BlobHolder.Payload, 756, 56, -1494214447);
			IntSetting094 = ConstReader.ReadInt(BlobHolder.Payload, 760, 254, -301241679);
			IntSetting095 = ConstReader.ReadInt(BlobHolder.Payload, 764, 207, -1319227126);
			IntSetting096 = ConstReader.ReadInt(BlobHolder.Payload, 768, 1, 1288473439);
			IntSetting097 = ConstReader.ReadInt(BlobHolder.Payload, 772, 172, -2039563599);
			IntSetting098 = ConstReader.ReadInt(BlobHolder.Payload, 776, 3, -1495002330);
			IntSetting099 = ConstReader.ReadInt(BlobHolder.Payload, 780, 193, 466283455);
			IntSetting100 = ConstReader.ReadInt(BlobHolder.Payload, 784, 218, 1362415800);
			IntSetting101 = ConstReader.ReadInt(BlobHolder.Payload, 788, 139, 972647770);
			IntSetting102 = ConstReader.ReadInt(BlobHolder.Payload, 792, 75, -1969670427);
			IntSetting103 = ConstReader.ReadInt(BlobHolder.Payload, 796, 91, 1280870044);
			IntSetting104 = ConstReader.ReadInt(BlobHolder.Payload, 800, 140, 190342781);
			IntSetting105 = ConstReader.ReadInt(BlobHolder.Payload, 804, 72, 517748353);
			IntSetting106 = ConstReader.ReadInt(BlobHolder.Payload, 808, 116, 1806814491);
			IntSetting107 = ConstReader.ReadInt(BlobHolder.Payload, 812, 106, -334472107);
			IntSetting108 = ConstReader.ReadInt(BlobHolder.Payload, 816, 166, 370830292);
			IntSetting109 = ConstReader.ReadInt(BlobHolder.Payload, 820, 126, 611000634);
			IntSetting110 = ConstReader.ReadInt(BlobHolder.Payload, 824, 143, -1172179633);
			IntSetting111 = ConstReader.ReadInt(BlobHolder.Payload, 828, 177, 137613140);
			IntSetting112 = ConstReader.ReadInt(BlobHolder.Payload, 832, 200, 690308993);
			IntSetting113 = ConstReader.ReadInt(BlobHolder.Payload, 836, 95, -464357940);
			IntSetting114 = ConstReader.ReadInt(BlobHolder.Payload, 840, 63, -793746508);
			IntSetting115 = ConstReader.ReadInt(BlobHolder.Payload, 844, 102, -136159347);
			IntSetting116 = ConstReader.ReadInt(BlobHolder.Payload, 848, 180, 222301193);
			IntSetting117 = ConstReader.ReadInt(BlobHolder.Payload, 852, 26, 1998795280);
			IntSetting118 = ConstReader.ReadInt(BlobHolder.Payload, 856, 241, 1089424299);
			// The same single-byte text pattern as at 724. It occupies 860, and the next int
			// starts at 864.
			TextSetting119 = ConstReader.ReadString(BlobHolder.Payload, 860, 1, 123, 1090506650);
			IntSetting120 = ConstReader.ReadInt(BlobHolder.Payload, 864, 235, -2051167550);
			IntSetting121 = ConstReader.ReadInt(BlobHolder.Payload, 868, 182, -770875376);
			IntSetting122 = ConstReader.ReadInt(BlobHolder.Payload, 872, 203, -1429928071);
			IntSetting123 = ConstReader.ReadInt(BlobHolder.Payload, 876, 69, -526509722);
			IntSetting124 = ConstReader.ReadInt(BlobHolder.Payload, 880, 217, -78201649);
			IntSetting125 = ConstReader.ReadInt(BlobHolder.Payload, 884, 23, 1332775962);
			IntSetting126 = ConstReader.ReadInt(BlobHolder.Payload, 888, 243, 641151843);
			IntSetting127 = ConstReader.ReadInt(BlobHolder.Payload, 892, 134, 1958275249);
			IntSetting128 = ConstReader.ReadInt(BlobHolder.Payload, 896, 49, -1437531458);
			IntSetting129 = ConstReader.ReadInt(BlobHolder.Payload, 900, 84, -744923307);
			IntSetting130 = ConstReader.ReadInt(BlobHolder.Payload, 904, 143, 154300754);
			IntSetting131 = ConstReader.ReadInt(BlobHolder.Payload, 908, 153, 662908576);
			IntSetting132 = ConstReader.ReadInt(BlobHolder.Payload, 912, 118, 1048302089);
			IntSetting133 = ConstReader.ReadInt(BlobHolder.Payload, 916, 224, 1947527158);
			IntSetting134 = ConstReader.ReadInt(BlobHolder.Payload, 920, 187, -2107269820);
			IntSetting135 = ConstReader.ReadInt(BlobHolder.Payload, 924, 208, -1654898515);
			IntSetting136 = ConstReader.ReadInt(BlobHolder.Payload, 928, 58, -789226838);
			IntSetting137 = ConstReader.ReadInt(BlobHolder.Payload, 932, 222, -1414661645);
			IntSetting138 = ConstReader.ReadInt(BlobHolder.Payload, 936, 10, -515501064);
			IntSetting139 = ConstReader.ReadInt(BlobHolder.Payload, 940, 34, -130107583);
			IntSetting140 = ConstReader.ReadInt(BlobHolder.Payload, 944, 28, 1071106382);
			IntSetting141 = ConstReader.ReadInt(BlobHolder.Payload, 948, 248, 378432663);
			IntSetting142 = ConstReader.ReadInt(BlobHolder.Payload, 952, 123, 656352741);
			IntSetting143 = ConstReader.ReadInt(BlobHolder.Payload, 956, 78, -1700249630);
			IntSetting144 = ConstReader.ReadInt(BlobHolder.Payload, 960, 204, -1422265040);
			IntSetting145 = ConstReader.ReadInt(BlobHolder.Payload, 964, 105, -2081318759);
			IntSetting146 = ConstReader.ReadInt(BlobHolder.Payload, 968, 53, -801025553);
			IntSetting147 = ConstReader.ReadInt(BlobHolder.Payload, 972, 60, -288223427);
			IntSetting148 = ConstReader.ReadInt(BlobHolder.Payload, 976, 22, 1059308675);
			IntSetting149 = ConstReader.ReadInt(BlobHolder.Payload, 980, 213, 1303608785);
			IntSetting150 = ConstReader.ReadInt(BlobHolder.Payload, 984, 87, -2092066850);
			IntSetting151 = ConstReader.ReadInt(BlobHolder.Payload, 988, 227, -1710998745);
			IntSetting152 = ConstReader.ReadInt(BlobHolder.Payload, 992, 23, -774025940);
			IntSetting153 = ConstReader.ReadInt(BlobHolder.Payload, 996, 183, -1466568587);
			IntSetting154 = ConstReader.ReadInt(BlobHolder.Payload, 1000, 240, 1019200448);
			IntSetting155 = ConstReader.ReadInt(BlobHolder.Payload, 1004, 144, 393635625);
			IntSetting156 = ConstReader.ReadInt(BlobHolder.Payload, 1008, 4, 1292859670);
			IntSetting157 = ConstReader.ReadInt(BlobHolder.Payload, 1012, 96, 633805951);
			IntSetting158 = ConstReader.ReadInt(BlobHolder.Payload, 1016, 193, -1685047708);
			IntSetting159 = ConstReader.ReadInt(BlobHolder.Payload, 1020, 94, 1917375949);
			IntSetting160 = ConstReader.ReadInt(BlobHolder.Payload, 1024, 161, -1444810806);
			IntSetting161 = ConstReader.ReadInt(BlobHolder.Payload, 1028, 58, -2133224685);
			IntSetting162 = ConstReader.ReadInt(BlobHolder.Payload, 1032, 155, -965565160);
			IntSetting163 = ConstReader.ReadInt(BlobHolder.Payload, 1036, 65, -785823647);
			IntSetting164 = ConstReader.ReadInt(BlobHolder.Payload, 1040, 11, -273022537);
			IntSetting165 = ConstReader.ReadInt(BlobHolder.Payload, 1044, 126, 626203580);
			IntSetting166 = ConstReader.ReadInt(BlobHolder.Payload, 1048, 218, 1007402757);
			IntSetting167 = ConstReader.ReadInt(BlobHolder.Payload, 1052, 76, 1940181250);
			IntSetting168 = ConstReader.ReadInt(BlobHolder.Payload, 1056, 232, 1251701867);
			IntSetting169 = ConstReader.ReadInt(BlobHolder.Payload, 1060, 205, -437897776);
			IntSetting170 = ConstReader.ReadInt(BlobHolder.Payload, 1064, 122, -52504263);
			IntSetting171 = ConstReader.ReadInt(BlobHolder.Payload, 1068, 228, 846721830);
			IntSetting172 = ConstReader.ReadInt(BlobHolder.Payload, 1072, 53, 221222543);
			IntSetting173 = ConstReader.ReadInt(BlobHolder.Payload, 1076, 175, 1090037876);
			IntSetting174 = ConstReader.ReadInt(BlobHolder.Payload, 1080, 84, 1539264477);
			IntSetting175 = ConstReader.ReadInt(BlobHolder.Payload, 1084, 126, -1857527334);
			IntSetting176 = ConstReader.ReadInt(BlobHolder.Payload, 1088, 19, 1744831779);
			IntSetting177 = ConstReader.ReadInt(BlobHolder.Payload, 1092, 137, -1344725208);
			IntSetting178 = ConstReader.ReadInt(BlobHolder.Payload, 1096, 38, -2037267855);
			IntSetting179 = ConstReader.ReadInt(BlobHolder.Payload, 1100, 96, -64301954);
			IntSetting180 = ConstReader.ReadInt(BlobHolder.Payload, 1104, 236, -723420217);
			IntSetting181 = ConstReader.ReadInt(BlobHolder.Payload, 1108, 95, 180063692);
			IntSetting182 = ConstReader.ReadInt(BlobHolder.Payload, 1112, 191, -445501163);
			IntSetting183 = ConstReader.ReadInt(BlobHolder.Payload, 1116, 66, 1527466770);
			// This is the last entry. It reads 4 bytes from 1120, so the block must hold at least
			// 1124 bytes for every read here to succeed.
			IntSetting184 = ConstReader.ReadInt(BlobHolder.Payload, 1120, 190, 868478587);
		}
}

/// <summary>
/// Holders of the hidden data read above and through the decoder members. The arrays are left
/// unassigned: no key or data ships with this code.
/// </summary>
internal class BlobHolder
{
    public static byte[] Payload;
}

internal class ResourceData
{
    public static byte[] SecondBlob;

    public static byte[] ThirdBlob;

    public static byte[] FourthBlob;

    public static byte[] FifthBlob;

    public static byte[] SixthBlob;

    public static byte[] SeventhBlob;
}

internal class Resources2
{
    public static byte[] ThirdBlob;
}
