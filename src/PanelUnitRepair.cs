/*
 * Side panel for repairing one unit: it shows the unit's condition as a coloured percentage,
 * switches between repair and reposition modes through the shared flag UnitRepair.mReposition, and
 * offers an instant paid repair. SetType starts each session in repair mode. The two mode buttons
 * flip the flag and which button is visible. The coins button hands onCoins to the shared coins
 * panel, and onCoins restores UnitRepair.mUnit to full status.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class PanelUnitRepair : PanelSide
{
   // Awake

   [System.NonSerialized]
   public Button mRepair;
   [System.NonSerialized]
   public Button mReposition;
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

      mPercent = transform.Find("Percent").GetComponent<Text>();
      mIcon = transform.Find("Icon").GetComponent<Image>();
      mRepair = transform.Find("Repair").GetComponent<Button>();
      mReposition = transform.Find("Reposition").GetComponent<Button>();
      mCoins = transform.Find("Coins").GetComponent<Button>();
   }

   // Set

   public void SetType(int type)
   {
      // Set icon

      mIcon.sprite = type == 0 ? Content.mIconRepairLine : Content.mIconRepairPoint;

      // Set parameters

      UnitRepair.mReposition = false;

      // Together with clearing the flag, this puts the panel in repair mode with only the
      // Reposition button showing; type 0 chose the line icon above and any other value the point
      // icon.
      SetButtons(false);
   }

   public void SetStatus(Unit unit)
   {
      // Set unit

      mPercent.text = Helper.ToPercent(unit.mStatus);

      // Colour follows the status band; a status type outside these three cases keeps the previous
      // colour.
      switch (unit.mStatusType)
      {
         case EUnitStatus.Red:

            mPercent.color = Color.red;

            break;

         case EUnitStatus.Yellow:

            mPercent.color = Color.yellow;

            break;

         case EUnitStatus.Green:

            mPercent.color = Color.green;

            break;
      }
   }

   // Buttons

   void SetButtons(bool reposition)
   {
      // Exactly one mode button is visible: in reposition mode the Repair button shows so the
      // player can switch back, and otherwise the Reposition button shows.
      mRepair.gameObject.SetActive(reposition);
      mReposition.gameObject.SetActive(!reposition);
   }

   // Events

   public void OnRepair()
   {
      // Set mode

      UnitRepair.mReposition = false;

      SetButtons(false);
   }

   public void OnReposition()
   {
      // Set mode

      UnitRepair.mReposition = true;

      SetButtons(true);

      // Audio

      Audio.Play(SoundType.Tap);
   }

   public void OnCoins()
   {
      // The price is the player's delivery cost; nothing is charged here, only in onCoins, which
      // is given to the coins panel as its callback.
      Interface.mPanelCoins.SetCount(ETranslate.CoinsRepair, Player.mCoinsDelivery, onCoins, null);
      Interface.mPanelCoins.Show();

      // Audio

      Audio.Play(SoundType.Tap);
   }

   /// <summary>
   /// Coins are taken and the unit set to 100 before the car records the repair and ShowBack is
   /// called.
   /// </summary>
   public void onCoins()
   {
      // Remove coins

      Player.SetCoins(-Player.mCoinsDelivery);

      // Restore damage

      UnitRepair.mUnit.SetStatus(100);

      // Repaired

      Player.mCar.SetRepaired(UnitRepair.mUnit);

      // Show view

      Player.mCar.ShowBack();

      // Audio

      Audio.Play(SoundType.Tap);
   }
}
