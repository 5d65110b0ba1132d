/*
 * Side panel for the wrench tool, with an icon, one text field that serves as either a count or a
 * percentage, and a paid shortcut. Show resets the icon to the toolbox. The coins button hands
 * CoinsOk to the shared coins panel, and CoinsOk charges the delivery price and completes the
 * screw tool through Player.mToolScrew.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class PanelUnitWrench : PanelSide
{
   // Awake

   [System.NonSerialized]
   public Button mCoins;
   [System.NonSerialized]
   public Image mIcon;
   Text mPercent;

   public override void Awake()
   {
      // Base

      base.Awake();

      // Get transform

      mCoins = transform.Find("Coins").GetComponent<Button>();
      mPercent = transform.Find("Percent").GetComponent<Text>();
      mIcon = transform.Find("Icon").GetComponent<Image>();
   }

   public override void Show()
   {
      base.Show();

      SetIcon(1);
   }

   // Icon

   public void SetIcon(int index)
   {
      // Index 1 shows the toolbox and 2 the vulcanization-on sprite; any other index keeps the
      // current sprite, yet the image is still resized to it.
      switch (index)
      {
         case 1:

            mIcon.sprite = Content.mIconToolbox;

            break;

         case 2:

            mIcon.sprite = Content.mIconVulcanizationOn;

            break;
      }

      mIcon.SetNativeSize();
   }

   // Number
   
   public void SetNumber(int number)
   {
      // SetNumber and the SetPercent text overloads all write the same field, so the latest call
      // wins.
      mPercent.text = number.ToString();
   }

   // Percent

   public void SetPercent(int percent)
   {
      mPercent.text = Helper.ToPercent(percent);
   }

   public void SetPercent(bool active)
   {
      mPercent.gameObject.SetActive(active);
   }

   public void SetPercent(float value, float max)
   {
      // Two steps: the inner ToPercent turns value out of max into a percentage, and the outer one
      // formats it as text.
      mPercent.text = Helper.ToPercent(Helper.ToPercent(value, max));
   }

   // Events

   public void OnCoins()
   {
      Interface.mPanelCoins.SetCount(ETranslate.CoinsToolScrew, Player.mCoinsDelivery, CoinsOk, null);
      Interface.mPanelCoins.Show();

      // Audio

      Audio.Play(SoundType.Tap);
   }

   void CoinsOk()
   {
      // Remove coins

      Player.SetCoins(-Player.mCoinsDelivery);

      // Unscrewed

      Player.mToolScrew.Done();
   }
}
