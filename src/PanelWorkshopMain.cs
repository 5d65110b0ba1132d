/*
 * Workshop menu with one button per page: each handler selects the matching page stored on
 * Interface and plays a tap sound. The warehouse handler also advances a running tutorial. Back
 * leaves the workshop altogether by going home.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelWorkshopMain : PanelMain
{
   // Awake

   [System.NonSerialized]
   public Button mCoins;
   [System.NonSerialized]
   public Button mLicenses;
   [System.NonSerialized]
   public Button mEquipment;
   [System.NonSerialized]
   public Button mOffice;
   [System.NonSerialized]
   public Button mBuilding;
   [System.NonSerialized]
   public Button mWarehouse;

   public override void Awake()
   {
      // Base

      base.Awake();

      // Get transform

      mCoins = transform.Find("Coins").GetComponent<Button>();
      mLicenses = transform.Find("Licenses").GetComponent<Button>();
      mEquipment = transform.Find("Equipment").GetComponent<Button>();
      mOffice = transform.Find("Office").GetComponent<Button>();
      mBuilding = transform.Find("Building").GetComponent<Button>();
      mWarehouse = transform.Find("Warehouse").GetComponent<Button>();
   }

   // Events

   public void OnCoins()
   {
      // Opens the page kept on Interface; each page's Back returns through
      // Interface.mPanelWorkshop.mMain.
      SelectChildPanel(Interface.mPanelWorkshopCoins);

      // Audio

      Audio.Play(SoundType.Tap);
   }

   public void OnLicenses()
   {
      SelectChildPanel(Interface.mPanelWorkshopLicenses);

      // Audio

      Audio.Play(SoundType.Tap);
   }

   public void OnEquipment()
   {
      SelectChildPanel(Interface.mPanelWorkshopEquipment);

      // Audio

      Audio.Play(SoundType.Tap);
   }

   public void OnOffice()
   {
      SelectChildPanel(Interface.mPanelWorkshopOffice);

      // Audio

      Audio.Play(SoundType.Tap);
   }

   public void OnBuilding()
   {
      SelectChildPanel(Interface.mPanelWorkshopBuilding);

      // Audio

      Audio.Play(SoundType.Tap);
   }

   public void OnWarehouse()
   {
      SelectChildPanel(Interface.mPanelWorkshopWarehouse);

      // Audio

      Audio.Play(SoundType.Tap);

      // Tutorial

      if (Tutorial.mActive)
      {
         // Moves the tutorial on only while one is running; the step name must match one that
         // Tutorial knows.
         Tutorial.SetNext("Parts");
      }
   }

   public override void Back()
   {
      // The menu is the workshop's first level, so Back goes home rather than to another page.
      Home();
   }
}
