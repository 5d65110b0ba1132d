/*
 * Loads the shop-cars sheet into nine GuiFrame rectangles, three per row at y 0, 85 and 170, each
 * starting one pixel past its left neighbour: 0 + 134 + 1 = 135, then 135 + 130 + 1 = 266.
 */
using UnityEngine;

public class GuiTextureShopCars : GuiTexture
{
	public GuiTextureShopCars()
	{
	
	}
		
	public override void Init()
	{
		mTexture = (Texture2D)Resources.Load("Textures/ShopCars", typeof(Texture2D));	
		
		mFrames = new GuiFrame[9];
		
		mFrames[0] = new GuiFrame(mTexture, 0.0f, 0.0f, 134.0f, 84.0f);
		mFrames[1] = new GuiFrame(mTexture, 135.0f, 0.0f, 130.0f, 84.0f);
		mFrames[2] = new GuiFrame(mTexture, 266.0f, 0.0f, 130.0f, 84.0f);
		mFrames[3] = new GuiFrame(mTexture, 0.0f, 85.0f, 136.0f, 84.0f);
		mFrames[4] = new GuiFrame(mTexture, 137.0f, 85.0f, 136.0f, 84.0f);
		mFrames[5] = new GuiFrame(mTexture, 274.0f, 85.0f, 152.0f, 84.0f);
		mFrames[6] = new GuiFrame(mTexture, 0.0f, 170.0f, 152.0f, 84.0f);
		mFrames[7] = new GuiFrame(mTexture, 153.0f, 170.0f, 152.0f, 104.0f);
		mFrames[8] = new GuiFrame(mTexture, 306.0f, 170.0f, 152.0f, 104.0f);
	}
}
