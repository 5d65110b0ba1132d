/*
 * Office page for training and advertising, each with three purchasable tiers. While a job of that
 * kind runs, meaning Career.mTraining or Career.mAdvertisement is non-null, its tiers are hidden
 * and a block with the job's name, count and remaining time shows instead. Set rebinds the tiers
 * and then lays out both sections; Show only lays them out. The Time setters refresh the countdown
 * text alone. The Faster buttons open the coins panel to finish a running job at once for its
 * mCoinsFaster price.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelWorkshopOffice : PanelMain
{
   // Awake

   CareerItem mTraining1;
   CareerItem mTraining2;
   CareerItem mTraining3;
   CareerItem mAdvertisement1;
   CareerItem mAdvertisement2;
   CareerItem mAdvertisement3;

   /// <summary>
   /// Running-job blocks, each shown in place of its three tiers.
   /// </summary>
   Transform mTraining;
   Text mTrainingName;
   Text mTrainingCount;
   Text mTrainingTime;
   Transform mAdvertisement;
   Text mAdvertisementName;
   Text mAdvertisementCount;
   Text mAdvertisementTime;

   public override void Awake()
   {
      base.Awake();

      gameObject.SetActive(true);

      mTraining1 = transform.Find("Training1").GetComponent<CareerItem>();
      mTraining2 = transform.Find("Training2").GetComponent<CareerItem>();
      mTraining3 = transform.Find("Training3").GetComponent<CareerItem>();
      mAdvertisement1 = transform.Find("Advertisement1").GetComponent<CareerItem>();
      mAdvertisement2 = transform.Find("Advertisement2").GetComponent<CareerItem>();
      mAdvertisement3 = transform.Find("Advertisement3").GetComponent<CareerItem>();

      // List

      mTraining = transform.Find("Training");
      mTrainingName = transform.Find("Training/Name").GetComponent<Text>();
      mTrainingCount = transform.Find("Training/Count").GetComponent<Text>();
      mTrainingTime = transform.Find("Training/Time").GetComponent<Text>();

      mAdvertisement = transform.Find("Advertisement");
      mAdvertisementName = transform.Find("Advertisement/Name").GetComponent<Text>();
      mAdvertisementCount = transform.Find("Advertisement/Count").GetComponent<Text>();
      mAdvertisementTime = transform.Find("Advertisement/Time").GetComponent<Text>();
   }

   public override void Start()
   {
      base.Start();

      gameObject.SetActive(false);
   }

   public override void Show()
   {
      // Only re-lays out the two sections; it does not call base.Show.
      SetTraining();
      SetAdvertisement();
   }

   public override void Set()
   {
      mTraining1.Set(Career.Get(ECareer.Training1));
      mTraining2.Set(Career.Get(ECareer.Training2));
      mTraining3.Set(Career.Get(ECareer.Training3));
      mAdvertisement1.Set(Career.Get(ECareer.Advertisement1));
      mAdvertisement2.Set(Career.Get(ECareer.Advertisement2));
      mAdvertisement3.Set(Career.Get(ECareer.Advertisement3));

      // Runs after the tiers are rebound, so a running job hides them again.
      SetTraining();
      SetAdvertisement();
   }

   // Time

   public void SetTrainingTime()
   {
      // Skips the update while the page is not active; Career.mTraining must be non-null here,
      // since its time is read directly.
      if (isActiveAndEnabled)
      {
         mTrainingTime.text = Helper.ToTime(Career.mTraining.mWorkingTime);
      }
   }

   public void SetTraining()
   {
      // Null means no training is running: the three tiers show and the block hides. A running
      // training flips all four objects and fills in the block's texts.
      bool active = Career.mTraining != null ? true : false;

      mTraining.gameObject.SetActive(active);
      mTraining1.gameObject.SetActive(!active);
      mTraining2.gameObject.SetActive(!active);
      mTraining3.gameObject.SetActive(!active);

      if (active)
      {
         mTrainingName.text = Localization.Get(Career.mTraining.mName);
         mTrainingCount.text = Career.mTraining.mCount.ToString();
         mTrainingTime.text = Helper.ToTime(Career.mTraining.mWorkingTime);
      }
   }

   public void SetAdvertisementTime()
   {
      if (isActiveAndEnabled)
      {
         mAdvertisementTime.text = Helper.ToTime(Career.mAdvertisement.mWorkingTime);
      }
   }

   public void SetAdvertisement()
   {
      bool active = Career.mAdvertisement != null ? true : false;

      mAdvertisement.gameObject.SetActive(active);
      mAdvertisement1.gameObject.SetActive(!active);
      mAdvertisement2.gameObject.SetActive(!active);
      mAdvertisement3.gameObject.SetActive(!active);

      if (active)
      {
         mAdvertisementName.text = Localization.Get(Career.mAdvertisement.mName);
         mAdvertisementCount.text = Career.mAdvertisement.mCount.ToString();
         mAdvertisementTime.text = Helper.ToTime(Career.mAdvertisement.mWorkingTime);
      }
   }

   // Events

   public void OnTrainingFaster()
   {
      // Price and job are both read from the running training, so this needs Career.mTraining to
      // be set; OnTrainingFasterCoins is the callback.
      Interface.mPanelCoins.SetCareer(ETranslate.CoinsTraining, Career.mTraining.mCoinsFaster, Career.mTraining, OnTrainingFasterCoins, null);
      Interface.mPanelCoins.Show();
   }

   void OnTrainingFasterCoins()
   {
      // Coins are taken first, while Career.mTraining is still the job being finished. SetTraining
      // then redraws the section from whatever Career holds afterwards.
      Player.SetCoins(-Career.mTraining.mCoinsFaster);
      Career.TrainingDone();

      SetTraining();
   }

   public void OnAdvertisementFaster()
   {
      Interface.mPanelCoins.SetCareer(ETranslate.CoinsAdvertisement, Career.mAdvertisement.mCoinsFaster, Career.mAdvertisement, OnAdvertisementFasterCoins, null);
      Interface.mPanelCoins.Show();
   }

   void OnAdvertisementFasterCoins()
   {
      // Same order as training: charge mCoinsFaster, finish the advertisement, then redraw its
      // section.
      Player.SetCoins(-Career.mAdvertisement.mCoinsFaster);
      Career.AdvertisementDone();

      SetAdvertisement();
   }

   // Back

   public override void Back()
   {
      SelectChildPanelNoHome(Interface.mPanelWorkshop.mMain);
   }
}
