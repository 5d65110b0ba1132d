/*
 * Loads the shop sheet and cuts it into GuiFrame rectangles stored by index; Init must run before
 * any frame is read, as the empty constructor sets nothing. The array has 34 slots, but only 29
 * are assigned: indexes 2, 3, 11, 12 and 13 stay null.
 */
using UnityEngine;

public class GuiTextureShop : GuiTexture
{
	public GuiTextureShop()
	{
	
	}
		
	public override void Init()
	{
		mTexture = (Texture2D)Resources.Load("Textures/Shop", typeof(Texture2D));	
		
		mFrames = new GuiFrame[34];
		
		// Pairs 0/1, 16/17 and 18/19 share the 196 by 116 size in two columns at x 827 and 630
		// (630 + 196 + 1 = 827), on rows y 351, 117 and 234, which are spaced 117 apart.
		mFrames[0] = new GuiFrame(mTexture, 827.0f, 351.0f, 196.0f, 116.0f);
		mFrames[1] = new GuiFrame(mTexture, 630.0f, 351.0f, 196.0f, 116.0f);
		
		
		mFrames[4] = new GuiFrame(mTexture, 826.0f, 0.0f, 196.0f, 116.0f);
		mFrames[5] = new GuiFrame(mTexture, 164.0f, 0.0f, 98.0f, 84.0f);
		mFrames[6] = new GuiFrame(mTexture, 465.0f, 0.0f, 118.0f, 94.0f);
		mFrames[7] = new GuiFrame(mTexture, 0.0f, 449.0f, 108.0f, 62.0f);
		mFrames[8] = new GuiFrame(mTexture, 109.0f, 437.0f, 126.0f, 74.0f);
		mFrames[9] = new GuiFrame(mTexture, 0.0f, 350.0f, 144.0f, 86.0f);
		mFrames[10] = new GuiFrame(mTexture, 145.0f, 350.0f, 144.0f, 86.0f);
		
		
		mFrames[14] = new GuiFrame(mTexture, 236.0f, 449.0f, 108.0f, 62.0f);
		mFrames[15] = new GuiFrame(mTexture, 290.0f, 374.0f, 126.0f, 74.0f);
		
		
		mFrames[16] = new GuiFrame(mTexture, 827.0f, 117.0f, 196.0f, 116.0f);
		mFrames[17] = new GuiFrame(mTexture, 630.0f, 117.0f, 196.0f, 116.0f);
		
		mFrames[18] = new GuiFrame(mTexture, 827.0f, 234.0f, 196.0f, 116.0f);
		mFrames[19] = new GuiFrame(mTexture, 630.0f, 234.0f, 196.0f, 116.0f);
		
		// Frames 20 to 23 share a 98 by 84 size in two columns of two, at y 0 and y 85 (0 + 84 +
		// 1).
		mFrames[20] = new GuiFrame(mTexture, 263.0f, 0.0f, 98.0f, 84.0f);
		mFrames[21] = new GuiFrame(mTexture, 262.0f, 85.0f, 98.0f, 84.0f);
		mFrames[22] = new GuiFrame(mTexture, 364.0f, 0.0f, 98.0f, 84.0f);
		mFrames[23] = new GuiFrame(mTexture, 361.0f, 85.0f, 98.0f, 84.0f);
		
		mFrames[24] = new GuiFrame(mTexture, 584.0f, 0.0f, 120.0f, 94.0f);
		mFrames[25] = new GuiFrame(mTexture, 509.0f, 95.0f, 120.0f, 94.0f);
		mFrames[26] = new GuiFrame(mTexture, 705.0f, 0.0f, 120.0f, 94.0f);
		mFrames[27] = new GuiFrame(mTexture, 509.0f, 190.0f, 120.0f, 94.0f);
		
		mFrames[28] = new GuiFrame(mTexture, 345.0f, 449.0f, 110.0f, 62.0f);
		mFrames[29] = new GuiFrame(mTexture, 456.0f, 449.0f, 110.0f, 62.0f);
		
		mFrames[30] = new GuiFrame(mTexture, 0.0f, 174.0f, 130.0f, 74.0f);
		mFrames[31] = new GuiFrame(mTexture, 0.0f, 249.0f, 130.0f, 74.0f);
		mFrames[32] = new GuiFrame(mTexture, 0.0f, 87.0f, 146.0f, 86.0f);
		mFrames[33] = new GuiFrame(mTexture, 0.0f, 0.0f, 146.0f, 86.0f);	
	}
}
