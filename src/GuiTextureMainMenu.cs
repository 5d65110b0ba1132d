/*
 * Loads the main-menu sheet from Resources and cuts it into 145 hard-coded rectangles, storing one
 * GuiFrame per index in mFrames. The empty constructor sets nothing, so mTexture and mFrames stay
 * unset until Init runs, and Init has to be called before any frame is read. Index order follows
 * no spatial order. Neighbouring indexes may lie far apart on the sheet, and pieces of one layout
 * can be spread across the list.
 */
using UnityEngine;

/// <summary>
/// Atlas over the "Textures/MainMenu" sheet. Each GuiFrame takes the texture, then left, top,
/// width and height in sheet pixels.
/// </summary>
public class GuiTextureMainMenu : GuiTexture
{
	/// <summary>
	/// Does no work; mTexture and mFrames get their values only in Init.
	/// </summary>
	public GuiTextureMainMenu()
	{
	
	}
		
	/// <summary>
	/// Every call assigns both fields afresh, so calling it again discards the earlier array and
	/// replaces each frame with a new GuiFrame object.
	/// </summary>
	public override void Init()
	{
		// Resources.Load returns null when no Texture2D is found at this path under a Resources
		// folder. The cast then stores null, and every frame below receives null as its texture.
		mTexture = (Texture2D)Resources.Load("Textures/MainMenu", typeof(Texture2D));	
		
		// The length must be one more than the highest index stored, which is 144. Every index
		// from 0 to 144 is assigned below, so no slot stays null. A new frame needs this length
		// raised first, or the store throws IndexOutOfRangeException.
		mFrames = new GuiFrame[145];
		// Frames 0 to 8 tile a 3x3 grid with no gaps, row by row from the top. Columns are 48, 132
		// and 48 wide at x 1, 49 and 181, and rows are 48, 84 and 26 high at y 254, 302 and 386,
		// so 1 + 48 = 49 and 254 + 48 = 302.
		mFrames[0] = new GuiFrame(mTexture, 1.0f, 254.0f, 48.0f, 48.0f);
		mFrames[1] = new GuiFrame(mTexture, 49.0f, 254.0f, 132.0f, 48.0f);
		mFrames[2] = new GuiFrame(mTexture, 181.0f, 254.0f, 48.0f, 48.0f);
		mFrames[3] = new GuiFrame(mTexture, 1.0f, 302.0f, 48.0f, 84.0f);
		mFrames[4] = new GuiFrame(mTexture, 49.0f, 302.0f, 132.0f, 84.0f);
		mFrames[5] = new GuiFrame(mTexture, 181.0f, 302.0f, 48.0f, 84.0f);
		mFrames[6] = new GuiFrame(mTexture, 1.0f, 386.0f, 48.0f, 26.0f);
		mFrames[7] = new GuiFrame(mTexture, 49.0f, 386.0f, 132.0f, 26.0f);
		mFrames[8] = new GuiFrame(mTexture, 181.0f, 386.0f, 48.0f, 26.0f);
		mFrames[9] = new GuiFrame(mTexture, 897.0f, 0.0f, 126.0f, 70.0f);
		mFrames[10] = new GuiFrame(mTexture, 746.0f, 0.0f, 150.0f, 72.0f);
		mFrames[11] = new GuiFrame(mTexture, 688.0f, 759.0f, 46.0f, 32.0f);
		mFrames[12] = new GuiFrame(mTexture, 620.0f, 730.0f, 52.0f, 32.0f);
		mFrames[13] = new GuiFrame(mTexture, 585.0f, 733.0f, 34.0f, 34.0f);
		mFrames[14] = new GuiFrame(mTexture, 301.0f, 217.0f, 46.0f, 68.0f);
		mFrames[15] = new GuiFrame(mTexture, 817.0f, 581.0f, 206.0f, 126.0f);
		mFrames[16] = new GuiFrame(mTexture, 244.0f, 754.0f, 142.0f, 52.0f);
		mFrames[17] = new GuiFrame(mTexture, 1.0f, 701.0f, 240.0f, 160.0f);
	
		mFrames[18] = new GuiFrame(mTexture, 388.0f, 818.0f, 44.0f, 44.0f);
		mFrames[19] = new GuiFrame(mTexture, 889.0f, 73.0f, 134.0f, 70.0f);
		mFrames[20] = new GuiFrame(mTexture, 363.0f, 0.0f, 94.0f, 106.0f);
		mFrames[21] = new GuiFrame(mTexture, 655.0f, 766.0f, 32.0f, 32.0f);

		// Frame 22 sits directly above frame 15 in the same x 817 column, with the same 206 by 126
		// size: 454 + 126 + 1 = 581, frame 15's top.
		mFrames[22] = new GuiFrame(mTexture, 817.0f, 454.0f, 206.0f, 126.0f);

		mFrames[23] = new GuiFrame(mTexture, 295.0f, 707.0f, 48.0f, 44.0f);
		mFrames[24] = new GuiFrame(mTexture, 585.0f, 768.0f, 32.0f, 30.0f);
		mFrames[25] = new GuiFrame(mTexture, 244.0f, 707.0f, 50.0f, 44.0f);
		mFrames[26] = new GuiFrame(mTexture, 618.0f, 768.0f, 34.0f, 30.0f);
		mFrames[27] = new GuiFrame(mTexture, 1.0f, 520.0f, 798.0f, 56.0f);

		// Frames 28 to 30 lie side by side on the y 622 row, all 76 high, with widths 120, 102 and
		// 120 and a 3-pixel gap between them: 1 + 120 + 3 = 124 and 124 + 102 + 3 = 229.
		mFrames[28] = new GuiFrame(mTexture, 1.0f, 622.0f, 120.0f, 76.0f);
		mFrames[29] = new GuiFrame(mTexture, 124.0f, 622.0f, 102.0f, 76.0f);
		mFrames[30] = new GuiFrame(mTexture, 229.0f, 622.0f, 120.0f, 76.0f);

		mFrames[31] = new GuiFrame(mTexture, 309.0f, 355.0f, 78.0f, 80.0f);

		mFrames[32] = new GuiFrame(mTexture, 837.0f, 910.0f, 30.0f, 32.0f);
		mFrames[33] = new GuiFrame(mTexture, 458.0f, 0.0f, 94.0f, 106.0f);

		mFrames[34] = new GuiFrame(mTexture, 755.0f, 850.0f, 62.0f, 76.0f);
		mFrames[35] = new GuiFrame(mTexture, 535.0f, 712.0f, 48.0f, 46.0f);
		mFrames[36] = new GuiFrame(mTexture, 344.0f, 708.0f, 50.0f, 44.0f);
		mFrames[37] = new GuiFrame(mTexture, 1.0f, 579.0f, 800.0f, 40.0f);		

		mFrames[38] = new GuiFrame(mTexture, 395.0f, 747.0f, 50.0f, 50.0f);
		mFrames[39] = new GuiFrame(mTexture, 395.0f, 700.0f, 48.0f, 46.0f);
		mFrames[40] = new GuiFrame(mTexture, 674.0f, 706.0f, 36.0f, 50.0f);
		mFrames[41] = new GuiFrame(mTexture, 780.0f, 730.0f, 46.0f, 50.0f);
		mFrames[42] = new GuiFrame(mTexture, 681.0f, 468.0f, 50.0f, 50.0f);
		mFrames[43] = new GuiFrame(mTexture, 779.0f, 934.0f, 50.0f, 38.0f);
		// Frames 44, 59, 67, 79, 81 and 107 all measure 16 by 22 and sit between y 700 and 704.
		// They are mostly 17 pixels apart in x (495, 512, then 584, 601, 618, 635), though their
		// indexes are scattered through the list.
		mFrames[44] = new GuiFrame(mTexture, 495.0f, 700.0f, 16.0f, 22.0f);
		mFrames[45] = new GuiFrame(mTexture, 724.0f, 691.0f, 46.0f, 50.0f);

		// From left to right these three sit in the order 47, 46, 48 on the y 436 row: 226 + 140 +
		// 1 = 367 and 367 + 84 + 1 = 452.
		mFrames[46] = new GuiFrame(mTexture, 367.0f, 436.0f, 84.0f, 82.0f);
		mFrames[47] = new GuiFrame(mTexture, 226.0f, 436.0f, 140.0f, 82.0f);
		mFrames[48] = new GuiFrame(mTexture, 452.0f, 436.0f, 122.0f, 82.0f);

		mFrames[49] = new GuiFrame(mTexture, 628.0f, 468.0f, 52.0f, 50.0f);
		mFrames[50] = new GuiFrame(mTexture, 732.0f, 468.0f, 50.0f, 50.0f);
		mFrames[51] = new GuiFrame(mTexture, 735.0f, 742.0f, 38.0f, 50.0f);
		mFrames[52] = new GuiFrame(mTexture, 575.0f, 466.0f, 52.0f, 52.0f);

		mFrames[53] = new GuiFrame(mTexture, 478.0f, 933.0f, 154.0f, 90.0f);

		mFrames[54] = new GuiFrame(mTexture, 413.0f, 803.0f, 22.0f, 14.0f);

		mFrames[55] = new GuiFrame(mTexture, 774.0f, 691.0f, 38.0f, 38.0f);

		mFrames[56] = new GuiFrame(mTexture, 230.0f, 355.0f, 78.0f, 80.0f);

		mFrames[57] = new GuiFrame(mTexture, 779.0f, 973.0f, 50.0f, 50.0f);

		mFrames[58] = new GuiFrame(mTexture, 712.0f, 927.0f, 66.0f, 96.0f);

		mFrames[59] = new GuiFrame(mTexture, 512.0f, 700.0f, 16.0f, 22.0f);

		mFrames[60] = new GuiFrame(mTexture, 830.0f, 945.0f, 40.0f, 78.0f);

		mFrames[61] = new GuiFrame(mTexture, 447.0f, 764.0f, 88.0f, 36.0f);		
		mFrames[62] = new GuiFrame(mTexture, 446.0f, 727.0f, 88.0f, 36.0f);		
		mFrames[63] = new GuiFrame(mTexture, 536.0f, 762.0f, 48.0f, 38.0f);		
		// Frames 64, 65 and 66 are 8 by 16 strips packed with no gap at x 396, 388 and 404, so in
		// sheet order they run 65, 64, 66.
		mFrames[64] = new GuiFrame(mTexture, 396.0f, 801.0f, 8.0f, 16.0f);		
		mFrames[65] = new GuiFrame(mTexture, 388.0f, 801.0f, 8.0f, 16.0f);		
		mFrames[66] = new GuiFrame(mTexture, 404.0f, 801.0f, 8.0f, 16.0f);		
		mFrames[67] = new GuiFrame(mTexture, 584.0f, 703.0f, 16.0f, 22.0f);		
		mFrames[68] = new GuiFrame(mTexture, 984.0f, 938.0f, 30.0f, 42.0f);		
		mFrames[69] = new GuiFrame(mTexture, 984.0f, 981.0f, 30.0f, 42.0f);		

		mFrames[70] = new GuiFrame(mTexture, 207.0f, 0.0f, 134.0f, 134.0f);
		mFrames[71] = new GuiFrame(mTexture, 344.0f, 0.0f, 16.0f, 100.0f);
		// Same 120, 102, 120 triple as frames 28 to 30, further right on the same y 622 row: 352 +
		// 120 + 3 = 475 and 475 + 102 + 3 = 580.
		mFrames[72] = new GuiFrame(mTexture, 352.0f, 622.0f, 120.0f, 76.0f);
		mFrames[73] = new GuiFrame(mTexture, 475.0f, 622.0f, 102.0f, 76.0f);
		mFrames[74] = new GuiFrame(mTexture, 580.0f, 622.0f, 120.0f, 76.0f);
		mFrames[75] = new GuiFrame(mTexture, 244.0f, 809.0f, 142.0f, 52.0f);
		mFrames[76] = new GuiFrame(mTexture, 444.0f, 700.0f, 50.0f, 26.0f);
		mFrames[77] = new GuiFrame(mTexture, 0.0f, 863.0f, 238.0f, 160.0f);

		mFrames[78] = new GuiFrame(mTexture, 239.0f, 863.0f, 238.0f, 160.0f);

		mFrames[79] = new GuiFrame(mTexture, 601.0f, 701.0f, 16.0f, 22.0f);
		mFrames[80] = new GuiFrame(mTexture, 784.0f, 465.0f, 16.0f, 52.0f);
		mFrames[81] = new GuiFrame(mTexture, 618.0f, 700.0f, 16.0f, 22.0f);
		mFrames[82] = new GuiFrame(mTexture, 633.0f, 935.0f, 78.0f, 88.0f);
		mFrames[83] = new GuiFrame(mTexture, 577.0f, 858.0f, 174.0f, 68.0f);
		mFrames[84] = new GuiFrame(mTexture, 871.0f, 927.0f, 112.0f, 96.0f);
		mFrames[85] = new GuiFrame(mTexture, 480.0f, 844.0f, 94.0f, 88.0f);		
		// Frames 86 to 91 form two 98-wide columns, x 925 for 86 to 88 and x 827 for 89 to 91,
		// stacked without gaps. Each column has a 50-high piece at y 708, a 100-high piece at 758
		// (708 + 50) and a 50-high piece at 858 (758 + 100).
		mFrames[86] = new GuiFrame(mTexture, 925.0f, 758.0f, 98.0f, 100.0f);		
		mFrames[87] = new GuiFrame(mTexture, 925.0f, 858.0f, 98.0f, 50.0f);		
		mFrames[88] = new GuiFrame(mTexture, 925.0f, 708.0f, 98.0f, 50.0f);		
		mFrames[89] = new GuiFrame(mTexture, 827.0f, 758.0f, 98.0f, 100.0f);		
		mFrames[90] = new GuiFrame(mTexture, 827.0f, 858.0f, 98.0f, 50.0f);		
		mFrames[91] = new GuiFrame(mTexture, 827.0f, 708.0f, 98.0f, 50.0f);		

		// Frames 92 to 100 form a second 3x3 grid. Columns 32, 160, 32 wide start at x 1, 33, 193,
		// and rows 32, 36, 32 high start at y 413, 445, 481. The middle pieces 98 and 93 are 32 high,
		// 92 in the 445 row is 36.
		mFrames[92] = new GuiFrame(mTexture, 33.0f, 445.0f, 160.0f, 36.0f);		
		mFrames[93] = new GuiFrame(mTexture, 33.0f, 481.0f, 160.0f, 32.0f);		
		mFrames[94] = new GuiFrame(mTexture, 1.0f, 481.0f, 32.0f, 32.0f);		
		mFrames[95] = new GuiFrame(mTexture, 193.0f, 481.0f, 32.0f, 32.0f);		
		mFrames[96] = new GuiFrame(mTexture, 1.0f, 445.0f, 32.0f, 36.0f);		
		mFrames[97] = new GuiFrame(mTexture, 193.0f, 445.0f, 32.0f, 36.0f);		
		mFrames[98] = new GuiFrame(mTexture, 33.0f, 413.0f, 160.0f, 32.0f);		
		mFrames[99] = new GuiFrame(mTexture, 1.0f, 413.0f, 32.0f, 32.0f);		
		mFrames[100] = new GuiFrame(mTexture, 193.0f, 413.0f, 32.0f, 32.0f);		
		mFrames[101] = new GuiFrame(mTexture, 433.0f, 820.0f, 42.0f, 42.0f);		

		mFrames[102] = new GuiFrame(mTexture, 303.0f, 286.0f, 48.0f, 68.0f);		
		mFrames[103] = new GuiFrame(mTexture, 349.0f, 217.0f, 74.0f, 68.0f);		
		mFrames[104] = new GuiFrame(mTexture, 282.0f, 148.0f, 78.0f, 68.0f);		
		mFrames[105] = new GuiFrame(mTexture, 231.0f, 217.0f, 68.0f, 68.0f);		
		mFrames[106] = new GuiFrame(mTexture, 230.0f, 286.0f, 72.0f, 68.0f);		
		mFrames[107] = new GuiFrame(mTexture, 635.0f, 704.0f, 16.0f, 22.0f);		
		mFrames[108] = new GuiFrame(mTexture, 209.0f, 148.0f, 72.0f, 68.0f);		
		mFrames[109] = new GuiFrame(mTexture, 774.0f, 781.0f, 52.0f, 68.0f);		
		mFrames[110] = new GuiFrame(mTexture, 352.0f, 286.0f, 72.0f, 68.0f);		

		mFrames[111] = new GuiFrame(mTexture, 762.0f, 73.0f, 126.0f, 72.0f);		
		// Frames 112 and 113 stack at x 0 with one pixel between them: 0 + 126 + 1 = 127.
		mFrames[112] = new GuiFrame(mTexture, 0.0f, 0.0f, 206.0f, 126.0f);		
		mFrames[113] = new GuiFrame(mTexture, 0.0f, 127.0f, 206.0f, 126.0f);		
		mFrames[114] = new GuiFrame(mTexture, 567.0f, 801.0f, 44.0f, 42.0f);		
		mFrames[115] = new GuiFrame(mTexture, 476.0f, 801.0f, 90.0f, 42.0f);		
		mFrames[116] = new GuiFrame(mTexture, 613.0f, 800.0f, 52.0f, 54.0f);		
		mFrames[117] = new GuiFrame(mTexture, 668.0f, 801.0f, 58.0f, 50.0f);		
		mFrames[118] = new GuiFrame(mTexture, 727.0f, 796.0f, 44.0f, 52.0f);		

		mFrames[119] = new GuiFrame(mTexture, 553.0f, 0.0f, 98.0f, 94.0f);		
		mFrames[120] = new GuiFrame(mTexture, 362.0f, 107.0f, 138.0f, 90.0f);		
		mFrames[121] = new GuiFrame(mTexture, 424.0f, 198.0f, 126.0f, 84.0f);		
		mFrames[122] = new GuiFrame(mTexture, 652.0f, 0.0f, 90.0f, 86.0f);		
		mFrames[123] = new GuiFrame(mTexture, 501.0f, 107.0f, 138.0f, 74.0f);		
		mFrames[124] = new GuiFrame(mTexture, 551.0f, 182.0f, 112.0f, 84.0f);		


		mFrames[125] = new GuiFrame(mTexture, 702.0f, 656.0f, 84.0f, 34.0f);		
		mFrames[126] = new GuiFrame(mTexture, 702.0f, 621.0f, 84.0f, 34.0f);		
		mFrames[127] = new GuiFrame(mTexture, 975.0f, 217.0f, 46.0f, 70.0f);		
		mFrames[128] = new GuiFrame(mTexture, 904.0f, 194.0f, 70.0f, 46.0f);		
		mFrames[129] = new GuiFrame(mTexture, 904.0f, 147.0f, 70.0f, 46.0f);		
		mFrames[130] = new GuiFrame(mTexture, 759.0f, 146.0f, 144.0f, 74.0f);		
		// Frames 131 to 133 are 52-pixel squares in a row at y 383, each 53 to the right of the
		// last (52 wide plus a 1-pixel gap).
		mFrames[131] = new GuiFrame(mTexture, 388.0f, 383.0f, 52.0f, 52.0f);		
		mFrames[132] = new GuiFrame(mTexture, 441.0f, 383.0f, 52.0f, 52.0f);		
		mFrames[133] = new GuiFrame(mTexture, 494.0f, 383.0f, 52.0f, 52.0f);		
		mFrames[134] = new GuiFrame(mTexture, 496.0f, 283.0f, 50.0f, 68.0f);		
		mFrames[135] = new GuiFrame(mTexture, 425.0f, 283.0f, 70.0f, 68.0f);		
		mFrames[136] = new GuiFrame(mTexture, 547.0f, 367.0f, 72.0f, 68.0f);		
		mFrames[137] = new GuiFrame(mTexture, 705.0f, 87.0f, 34.0f, 32.0f);		
		mFrames[138] = new GuiFrame(mTexture, 547.0f, 296.0f, 76.0f, 70.0f);		
		mFrames[139] = new GuiFrame(mTexture, 663.0f, 87.0f, 34.0f, 32.0f);		
		mFrames[140] = new GuiFrame(mTexture, 624.0f, 296.0f, 76.0f, 70.0f);		
		mFrames[141] = new GuiFrame(mTexture, 975.0f, 146.0f, 46.0f, 70.0f);		
		mFrames[142] = new GuiFrame(mTexture, 640.0f, 121.0f, 54.0f, 54.0f);		
		// Frame 144 sits just below frame 143 at the same size: 292 + 80 + 1 = 373.
		mFrames[143] = new GuiFrame(mTexture, 783.0f, 292.0f, 240.0f, 80.0f);		
		mFrames[144] = new GuiFrame(mTexture, 783.0f, 373.0f, 240.0f, 80.0f);		
		
	}
}
