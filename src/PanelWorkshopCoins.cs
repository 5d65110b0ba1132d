/*
 * Shop page for coin packs: six CoinsItem slots are bound once in Awake to the payment entries
 * Coins_1 to Coins_6. Pack index n, counted from 1, buys the entry n - 1 steps past Coins_1
 * through UnityNative.Purchase, so index 3 buys the entry two steps past it. Unlike the other
 * workshop pages, it has no Set or Start override.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelWorkshopCoins : PanelMain
{
   // Awake

   CoinsItem mCoins1;
   CoinsItem mCoins2;
   CoinsItem mCoins3;
   CoinsItem mCoins4;
   CoinsItem mCoins5;
   CoinsItem mCoins6;

   public override void Awake()
   {
      // Base

      base.Awake();

      // Pages

      mCoins1 = transform.Find("Coins1").GetComponent<CoinsItem>();
      mCoins2 = transform.Find("Coins2").GetComponent<CoinsItem>();
      mCoins3 = transform.Find("Coins3").GetComponent<CoinsItem>();
      mCoins4 = transform.Find("Coins4").GetComponent<CoinsItem>();
      mCoins5 = transform.Find("Coins5").GetComponent<CoinsItem>();
      mCoins6 = transform.Find("Coins6").GetComponent<CoinsItem>();

      // Set

      mCoins1.Set(Payment.Get(PaymentState.Coins_1));
      mCoins2.Set(Payment.Get(PaymentState.Coins_2));
      mCoins3.Set(Payment.Get(PaymentState.Coins_3));
      mCoins4.Set(Payment.Get(PaymentState.Coins_4));
      mCoins5.Set(Payment.Get(PaymentState.Coins_5));
      mCoins6.Set(Payment.Get(PaymentState.Coins_6));
   }

   // Events

   public void OnCoins(int index)
   {
      // Buys the pack from the store, as the packs' own buttons do.
      UnityNative.Purchase(Payment.Get(PaymentState.Coins_1 + index - 1).mId);
   }

   // Back

   public override void Back()
   {
      SelectChildPanelNoHome(Interface.mPanelWorkshop.mMain);
   }
}
