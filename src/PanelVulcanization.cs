/*
 * Side panel for vulcanization, built like the wrench panel: an icon with four states, a
 * percentage text that can be hidden, and a paid shortcut. Show resets the icon to the off state.
 * The coins button passes CoinsOk to the shared coins panel, and CoinsOk takes the delivery price
 * and finishes the job through Player.mVulcanization.Done.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class PanelVulcanization : PanelSide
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
      // Indices 1 to 4 select the off, on, air and down sprites in that order; other indices leave
      // the sprite unchanged but still resize the image to it.
      switch (index)
      {
         case 1:

            mIcon.sprite = Content.mIconVulcanizationOff;

            break;

         case 2:

            mIcon.sprite = Content.mIconVulcanizationOn;

            break;

         case 3:

            mIcon.sprite = Content.mIconVulcanizationAir;

            break;

         case 4:

            mIcon.sprite = Content.mIconVulcanizationDown;

            break;
      }

      mIcon.SetNativeSize();
   }

   // Percent

   public void SetPercent(int percent)
   {
      mPercent.text = Helper.ToPercent(percent);
   }

   public void SetPercent(bool active)
   {
      // Toggles the whole text object, so text written while it is hidden appears once it is shown
      // again.
      mPercent.gameObject.SetActive(active);
   }

   public void SetPercent(float value, float max)
   {
      mPercent.text = Helper.ToPercent(Helper.ToPercent(value, max));
   }

   // Events

   public void OnCoins()
   {
      // Uses the same repair caption and delivery price as the unit repair panel.
      Interface.mPanelCoins.SetCount(ETranslate.CoinsRepair, Player.mCoinsDelivery, CoinsOk, null);
      Interface.mPanelCoins.Show();

      // Audio

      Audio.Play(SoundType.Tap);
   }

   void CoinsOk()
   {
      // Remove coins

      Player.SetCoins(-Player.mCoinsDelivery);

      // Vulcanized

      Player.mVulcanization.Done();
   }
}
