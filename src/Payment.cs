using UnityEngine;
using System.Collections.Generic;

public class Payment {
	public static List<Payment> mList = new List<Payment>();

	public PaymentState mState;
	/// <summary>
	/// The store's product id, set by Native through SetId.
	/// </summary>
	public string mId = string.Empty;
	public int mCount;
	/// <summary>
	/// True for a coin pack, which is consumed once bought; false for the advertisement-off product.
	/// </summary>
	public bool mCoins;
	public CoinsItem mItem;

	public Payment(PaymentState state, int count, bool coins) {
		mState = state;
		mCount = count;
		mCoins = coins;
	}

	public static void Init() {
		mList.Clear();
		mList.Add(new Payment(PaymentState.Coins_1, GetCount(1), true));
		mList.Add(new Payment(PaymentState.Coins_2, GetCount(2), true));
		mList.Add(new Payment(PaymentState.Coins_3, GetCount(3), true));
		mList.Add(new Payment(PaymentState.Coins_4, GetCount(4), true));
		mList.Add(new Payment(PaymentState.Coins_5, GetCount(5), true));
		mList.Add(new Payment(PaymentState.Coins_6, GetCount(6), true));
		mList.Add(new Payment(PaymentState.AdvertisementOff, 0, false));
	}

	public static Payment Get(PaymentState state) {
		foreach(Payment payment in mList) {
			if(payment.mState == state) return payment;
		}
		return null;
	}

	public static Payment Get(string id) {
		foreach(Payment payment in mList) {
			if(payment.mId == id) return payment;
		}
		return null;
	}

	public static void SetId(PaymentState state, string id) {
		Get(state).mId = id;
	}

	/// <summary>
	/// Only a coin pack shown in the shop has an item to tell.
	/// </summary>
	public static void SetPrice(string id, string price) {
		Payment payment = Get(id);
		if(payment != null && payment.mItem != null) {
			payment.mItem.SetPrice(price);
		}
	}

	public static int GetCount(int pack) {
		switch(pack) {
			case 1:  return 50;
			case 2:  return 120;
			case 3:  return 200;
			case 4:  return 500;
			case 5:  return 1200;
			case 6:  return 2500;
		}
		return 0;
	}
}
