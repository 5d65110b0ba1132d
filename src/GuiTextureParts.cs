/*
 * Loads the parts sheet and cuts it into 90 GuiFrame rectangles, all 98 pixels high, laid out in
 * rows. Rows start at y 0, 99, 198 and so on, each 99 below the last (98 high plus a 1-pixel gap).
 * Within a row, each frame starts one pixel past the previous frame's right edge. The empty
 * constructor leaves mTexture and mFrames unset, so Init must run before any frame is used.
 */
using UnityEngine;

public class GuiTextureParts : GuiTexture
{
	public GuiTextureParts()
	{
	
	}
		
	public override void Init()
	{
		// If no Texture2D is found at this path, the cast stores null and each frame below gets
		// null as its texture.
		mTexture = (Texture2D)Resources.Load("Textures/Parts", typeof(Texture2D));	
		
		// Indexes 0 to 89 are all assigned, matching this length; a new frame needs the length
		// raised first, or the store throws IndexOutOfRangeException.
		mFrames = new GuiFrame[90];
		
		// The first row is at y 0, and each frame starts where the last ended plus one: 0 + 92 + 1
		// = 93 for frame 1 and 93 + 104 + 1 = 198 for frame 2.
		mFrames[0] = new GuiFrame(mTexture, 0.0f, 0.0f, 92.0f, 98.0f);
		mFrames[1] = new GuiFrame(mTexture, 93.0f, 0.0f, 104.0f, 98.0f);
		mFrames[2] = new GuiFrame(mTexture, 198.0f, 0.0f, 84.0f, 98.0f);
		mFrames[3] = new GuiFrame(mTexture, 283.0f, 0.0f, 142.0f, 98.0f);
		mFrames[4] = new GuiFrame(mTexture, 426.0f, 0.0f, 98.0f, 98.0f);
		mFrames[5] = new GuiFrame(mTexture, 525.0f, 0.0f, 94.0f, 98.0f);
		mFrames[6] = new GuiFrame(mTexture, 620.0f, 0.0f, 104.0f, 98.0f);
		mFrames[7] = new GuiFrame(mTexture, 725.0f, 0.0f, 78.0f, 98.0f);
		mFrames[8] = new GuiFrame(mTexture, 804.0f, 0.0f, 78.0f, 98.0f);
		mFrames[9] = new GuiFrame(mTexture, 883.0f, 0.0f, 94.0f, 98.0f);
		mFrames[10] = new GuiFrame(mTexture, 0.0f, 99.0f, 100.0f, 98.0f);
		
		
		// The second row starts at y 99 (0 + 98 + 1) and continues the same packing: 101 + 144 + 1
		// = 246 for frame 12.
		mFrames[11] = new GuiFrame(mTexture, 101.0f, 99.0f, 144.0f, 98.0f);
		mFrames[12] = new GuiFrame(mTexture, 246.0f, 99.0f, 128.0f, 98.0f);
		mFrames[13] = new GuiFrame(mTexture, 375.0f, 99.0f, 112.0f, 98.0f);
		mFrames[14] = new GuiFrame(mTexture, 488.0f, 99.0f, 96.0f, 98.0f);
		mFrames[15] = new GuiFrame(mTexture, 585.0f, 99.0f, 116.0f, 98.0f);
		mFrames[16] = new GuiFrame(mTexture, 702.0f, 99.0f, 114.0f, 98.0f);
		mFrames[17] = new GuiFrame(mTexture, 817.0f, 99.0f, 112.0f, 98.0f);
		mFrames[18] = new GuiFrame(mTexture, 930.0f, 99.0f, 84.0f, 98.0f);
		
		
		mFrames[19] = new GuiFrame(mTexture, 0.0f, 198.0f, 100.0f, 98.0f);
		mFrames[20] = new GuiFrame(mTexture, 101.0f, 198.0f, 118.0f, 98.0f);
		mFrames[21] = new GuiFrame(mTexture, 220.0f, 198.0f, 82.0f, 98.0f);
		mFrames[22] = new GuiFrame(mTexture, 303.0f, 198.0f, 80.0f, 98.0f);
		mFrames[23] = new GuiFrame(mTexture, 384.0f, 198.0f, 70.0f, 98.0f);
		mFrames[24] = new GuiFrame(mTexture, 455.0f, 198.0f, 70.0f, 98.0f);
		mFrames[25] = new GuiFrame(mTexture, 526.0f, 198.0f, 74.0f, 98.0f);
		mFrames[26] = new GuiFrame(mTexture, 601.0f, 198.0f, 70.0f, 98.0f);
		mFrames[27] = new GuiFrame(mTexture, 672.0f, 198.0f, 86.0f, 98.0f);
		mFrames[28] = new GuiFrame(mTexture, 759.0f, 198.0f, 72.0f, 98.0f);
		mFrames[29] = new GuiFrame(mTexture, 832.0f, 198.0f, 90.0f, 98.0f);
		
		
		mFrames[30] = new GuiFrame(mTexture, 0.0f, 297.0f, 174.0f, 98.0f);
		mFrames[31] = new GuiFrame(mTexture, 175.0f, 297.0f, 88.0f, 98.0f);
		mFrames[32] = new GuiFrame(mTexture, 264.0f, 297.0f, 94.0f, 98.0f);
		mFrames[33] = new GuiFrame(mTexture, 359.0f, 297.0f, 86.0f, 98.0f);
		mFrames[34] = new GuiFrame(mTexture, 446.0f, 297.0f, 86.0f, 98.0f);
		mFrames[35] = new GuiFrame(mTexture, 533.0f, 297.0f, 86.0f, 98.0f);
		mFrames[36] = new GuiFrame(mTexture, 620.0f, 297.0f, 72.0f, 98.0f);
		mFrames[37] = new GuiFrame(mTexture, 693.0f, 297.0f, 86.0f, 98.0f);
		mFrames[38] = new GuiFrame(mTexture, 780.0f, 297.0f, 76.0f, 98.0f);
		mFrames[39] = new GuiFrame(mTexture, 857.0f, 297.0f, 80.0f, 98.0f);
		// Frame 40 lies on the y 198 row, right of frame 29, although its index comes after the y
		// 297 row's frames, so index order does not follow sheet rows here.
		mFrames[40] = new GuiFrame(mTexture, 938.0f, 198.0f, 60.0f, 98.0f);
		
		
		mFrames[41] = new GuiFrame(mTexture, 0.0f, 396.0f, 100.0f, 98.0f);
		mFrames[42] = new GuiFrame(mTexture, 101.0f, 396.0f, 82.0f, 98.0f);
		mFrames[43] = new GuiFrame(mTexture, 184.0f, 396.0f, 84.0f, 98.0f);
		mFrames[44] = new GuiFrame(mTexture, 269.0f, 396.0f, 82.0f, 98.0f);
		mFrames[45] = new GuiFrame(mTexture, 352.0f, 396.0f, 82.0f, 98.0f);
		mFrames[46] = new GuiFrame(mTexture, 435.0f, 396.0f, 76.0f, 98.0f);
		mFrames[47] = new GuiFrame(mTexture, 512.0f, 396.0f, 76.0f, 98.0f);
		mFrames[48] = new GuiFrame(mTexture, 589.0f, 396.0f, 84.0f, 98.0f);
		mFrames[49] = new GuiFrame(mTexture, 674.0f, 396.0f, 88.0f, 98.0f);
		mFrames[50] = new GuiFrame(mTexture, 763.0f, 396.0f, 80.0f, 98.0f);
		mFrames[51] = new GuiFrame(mTexture, 844.0f, 396.0f, 94.0f, 98.0f);
		// Frame 52 likewise lies on the y 297 row, right of frame 39, although it is numbered
		// among the y 396 row.
		mFrames[52] = new GuiFrame(mTexture, 939.0f, 297.0f, 76.0f, 98.0f);
		
		
		// Rows keep the 99-pixel step (396 + 99 = 495), and packing continues as before: 0 + 68 +
		// 1 = 69 for frame 54.
		mFrames[53] = new GuiFrame(mTexture, 0.0f, 495.0f, 68.0f, 98.0f);
		mFrames[54] = new GuiFrame(mTexture, 69.0f, 495.0f, 74.0f, 98.0f);
		mFrames[55] = new GuiFrame(mTexture, 144.0f, 495.0f, 74.0f, 98.0f);
		mFrames[56] = new GuiFrame(mTexture, 219.0f, 495.0f, 64.0f, 98.0f);
		mFrames[57] = new GuiFrame(mTexture, 284.0f, 495.0f, 66.0f, 98.0f);
		mFrames[58] = new GuiFrame(mTexture, 351.0f, 495.0f, 118.0f, 98.0f);
		mFrames[59] = new GuiFrame(mTexture, 470.0f, 495.0f, 44.0f, 98.0f);
		mFrames[60] = new GuiFrame(mTexture, 515.0f, 495.0f, 106.0f, 98.0f);
		mFrames[61] = new GuiFrame(mTexture, 622.0f, 495.0f, 102.0f, 98.0f);
		mFrames[62] = new GuiFrame(mTexture, 725.0f, 495.0f, 90.0f, 98.0f);
		mFrames[63] = new GuiFrame(mTexture, 816.0f, 495.0f, 110.0f, 98.0f);
		
		
		mFrames[64] = new GuiFrame(mTexture, 0.0f, 594.0f, 96.0f, 98.0f);
		mFrames[65] = new GuiFrame(mTexture, 97.0f, 594.0f, 94.0f, 98.0f);
		mFrames[66] = new GuiFrame(mTexture, 192.0f, 594.0f, 134.0f, 98.0f);
		mFrames[67] = new GuiFrame(mTexture, 327.0f, 594.0f, 116.0f, 98.0f);
		mFrames[68] = new GuiFrame(mTexture, 444.0f, 594.0f, 134.0f, 98.0f);
		mFrames[69] = new GuiFrame(mTexture, 579.0f, 594.0f, 82.0f, 98.0f);
		mFrames[70] = new GuiFrame(mTexture, 662.0f, 594.0f, 92.0f, 98.0f);
		mFrames[71] = new GuiFrame(mTexture, 755.0f, 594.0f, 80.0f, 98.0f);
		mFrames[72] = new GuiFrame(mTexture, 836.0f, 594.0f, 86.0f, 98.0f);
		mFrames[73] = new GuiFrame(mTexture, 923.0f, 594.0f, 96.0f, 98.0f);
		
		
		// Row widths vary; this row ends with frame 81 reaching x 927 (765 + 162), while the y 0
		// row reaches 977 (883 + 94).
		mFrames[74] = new GuiFrame(mTexture, 0.0f, 693.0f, 108.0f, 98.0f);
		mFrames[75] = new GuiFrame(mTexture, 109.0f, 693.0f, 130.0f, 98.0f);
		mFrames[76] = new GuiFrame(mTexture, 240.0f, 693.0f, 56.0f, 98.0f);
		mFrames[77] = new GuiFrame(mTexture, 297.0f, 693.0f, 116.0f, 98.0f);
		mFrames[78] = new GuiFrame(mTexture, 414.0f, 693.0f, 98.0f, 98.0f);
		mFrames[79] = new GuiFrame(mTexture, 513.0f, 693.0f, 96.0f, 98.0f);
		mFrames[80] = new GuiFrame(mTexture, 610.0f, 693.0f, 154.0f, 98.0f);
		mFrames[81] = new GuiFrame(mTexture, 765.0f, 693.0f, 162.0f, 98.0f);
		
		
		mFrames[82] = new GuiFrame(mTexture, 0.0f, 792.0f, 154.0f, 98.0f);
		mFrames[83] = new GuiFrame(mTexture, 155.0f, 792.0f, 160.0f, 98.0f);
		mFrames[84] = new GuiFrame(mTexture, 316.0f, 792.0f, 78.0f, 98.0f);
		mFrames[85] = new GuiFrame(mTexture, 395.0f, 792.0f, 108.0f, 98.0f);
		mFrames[86] = new GuiFrame(mTexture, 504.0f, 792.0f, 176.0f, 98.0f);
		mFrames[87] = new GuiFrame(mTexture, 681.0f, 792.0f, 140.0f, 98.0f);
		mFrames[88] = new GuiFrame(mTexture, 822.0f, 792.0f, 176.0f, 98.0f);
		
		
		// Frame 89 is the only frame on the last row, y 891 (792 + 99).
		mFrames[89] = new GuiFrame(mTexture, 0.0f, 891.0f, 76.0f, 98.0f);
	}
}
