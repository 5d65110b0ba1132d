using UnityEngine;

public class Payment {
	public const string IOS_COINS_1				= "com.belrora.CMSMobile.coins.1";
	public const string IOS_COINS_2				= "com.belrora.CMSMobile.coins.2";
	public const string IOS_COINS_3				= "com.belrora.CMSMobile.coins.3";
	public const string IOS_COINS_4				= "com.belrora.CMSMobile.coins.4";
	public const string IOS_COINS_5				= "com.belrora.CMSMobile.coins.5";
	public const string IOS_COINS_6				= "com.belrora.CMSMobile.coins.6";
	public const string IOS_ADMOB_OFF			= "com.belrora.CMSMobile.advertisement.off";

	public const string ANDROID_COINS_1			= "com.belrora.cms2014.coins.1";
	public const string ANDROID_COINS_2		    = "com.belrora.cms2014.coins.2";
	public const string ANDROID_COINS_3			= "com.belrora.cms2014.coins.3";
	public const string ANDROID_COINS_4			= "com.belrora.cms2014.coins.4";
	public const string ANDROID_COINS_5			= "com.belrora.cms2014.coins.5";
	public const string ANDROID_COINS_6			= "com.belrora.cms2014.coins.6";
	public const string ANDROID_ADMOB_OFF		= "com.belrora.cms2014.advertisement.off";

	public static void Init() {
		if(Application.platform == RuntimePlatform.IPhonePlayer) {
			IOSInAppPurchaseManager.instance.addProductId(IOS_COINS_1);
			IOSInAppPurchaseManager.instance.addProductId(IOS_COINS_2);
			IOSInAppPurchaseManager.instance.addProductId(IOS_COINS_3);
			IOSInAppPurchaseManager.instance.addProductId(IOS_COINS_4);
			IOSInAppPurchaseManager.instance.addProductId(IOS_COINS_5);
			IOSInAppPurchaseManager.instance.addProductId(IOS_COINS_6);
			IOSInAppPurchaseManager.instance.addProductId(IOS_ADMOB_OFF);
			IOSInAppPurchaseManager.instance.addEventListener("product_bought", oniOSProductBought);
			IOSInAppPurchaseManager.instance.addEventListener("transaction_failed", oniOSTransactionFailed);
			IOSInAppPurchaseManager.instance.addEventListener("restore_transaction_failed", oniOSRestoreTransactionFailed);
			IOSInAppPurchaseManager.instance.addEventListener("verification_response", oniOSVerificationResponce);
			IOSInAppPurchaseManager.instance.loadStore();
		}
		else {
			AndroidInAppPurchaseManager.instance.addProduct(ANDROID_COINS_1);
			AndroidInAppPurchaseManager.instance.addProduct(ANDROID_COINS_2);
			AndroidInAppPurchaseManager.instance.addProduct(ANDROID_COINS_3);
			AndroidInAppPurchaseManager.instance.addProduct(ANDROID_COINS_4);
			AndroidInAppPurchaseManager.instance.addProduct(ANDROID_COINS_5);
			AndroidInAppPurchaseManager.instance.addProduct(ANDROID_COINS_6);
			AndroidInAppPurchaseManager.instance.addProduct(ANDROID_ADMOB_OFF);
			AndroidInAppPurchaseManager.instance.addEventListener("on_product_purchased", OnProductPurchased);
			AndroidInAppPurchaseManager.instance.addEventListener("on_product_consumed", OnProductConsumed);
			AndroidInAppPurchaseManager.instance.addEventListener("on_billing_setup_finished", OnBillingConnected);
			AndroidInAppPurchaseManager.instance.loadStore();
		}
	}

	public static void Restore() {
		if(Application.platform == RuntimePlatform.IPhonePlayer) {
			IOSInAppPurchaseManager.instance.restorePurchases();			
		}
	}
	
	public static void Buy(string name) {
		if(Application.platform == RuntimePlatform.IPhonePlayer) {
			switch(name) {
				case "Coins_1":
					IOSInAppPurchaseManager.instance.buyProduct(IOS_COINS_1);
					break;
				case "Coins_2":
					IOSInAppPurchaseManager.instance.buyProduct(IOS_COINS_2);
					break;
				case "Coins_3":
					IOSInAppPurchaseManager.instance.buyProduct(IOS_COINS_3);
					break;
				case "Coins_4":
					IOSInAppPurchaseManager.instance.buyProduct(IOS_COINS_4);
					break;
				case "Coins_5":
					IOSInAppPurchaseManager.instance.buyProduct(IOS_COINS_5);
					break;
				case "Coins_6":
					IOSInAppPurchaseManager.instance.buyProduct(IOS_COINS_6);
					break;
				case "AdMobOff":
					IOSInAppPurchaseManager.instance.buyProduct(IOS_ADMOB_OFF);
					break;
			}
		}
		else {
			switch(name) {
				case "Coins_1": AndroidInAppPurchaseManager.instance.purchase(ANDROID_COINS_1); break;
				case "Coins_2": AndroidInAppPurchaseManager.instance.purchase(ANDROID_COINS_2); break;
				case "Coins_3": AndroidInAppPurchaseManager.instance.purchase(ANDROID_COINS_3); break;
				case "Coins_4": AndroidInAppPurchaseManager.instance.purchase(ANDROID_COINS_4); break;
				case "Coins_5": AndroidInAppPurchaseManager.instance.purchase(ANDROID_COINS_5); break;
				case "Coins_6": AndroidInAppPurchaseManager.instance.purchase(ANDROID_COINS_6); break;
				case "AdMobOff": AndroidInAppPurchaseManager.instance.purchase(ANDROID_ADMOB_OFF); break;
			}
		}
	}

	private static void oniOSProductBought(CEvent e) {
		IOSStoreKitResponse response = e.data as IOSStoreKitResponse;
		switch(response.productIdentifier) {
			case IOS_COINS_1: Player.BoughtCoins(GetCount(1)); break;
			case IOS_COINS_2: Player.BoughtCoins(GetCount(2)); break;
			case IOS_COINS_3: Player.BoughtCoins(GetCount(3)); break;
			case IOS_COINS_4: Player.BoughtCoins(GetCount(4)); break;
			case IOS_COINS_5: Player.BoughtCoins(GetCount(5)); break;
			case IOS_COINS_6: Player.BoughtCoins(GetCount(6)); break;
			case IOS_ADMOB_OFF: Player.AdMobOff(); break;
		}
	}

	private static void oniOSRestoreTransactionFailed() {
	}

	private static void oniOSTransactionFailed(CEvent e) {
	}

	private static void oniOSVerificationResponce(CEvent e) {
	}

	private static void OnProcessingPurchasedProduct(GooglePurchaseTemplate purchase) {
		switch(purchase.SKU) {
			case ANDROID_COINS_1: AndroidInAppPurchaseManager.instance.consume(ANDROID_COINS_1); break;
			case ANDROID_COINS_2: AndroidInAppPurchaseManager.instance.consume(ANDROID_COINS_2); break;
			case ANDROID_COINS_3: AndroidInAppPurchaseManager.instance.consume(ANDROID_COINS_3); break;
			case ANDROID_COINS_4: AndroidInAppPurchaseManager.instance.consume(ANDROID_COINS_4); break;
			case ANDROID_COINS_5: AndroidInAppPurchaseManager.instance.consume(ANDROID_COINS_5); break;
			case ANDROID_COINS_6: AndroidInAppPurchaseManager.instance.consume(ANDROID_COINS_6); break;
			case ANDROID_ADMOB_OFF: Player.AdMobOff(); break;
		}
	}

	private static void OnProcessingConsumeProduct(GooglePurchaseTemplate purchase) {
		switch(purchase.SKU) {
			case ANDROID_COINS_1: Player.BoughtCoins(GetCount(1)); break;
			case ANDROID_COINS_2: Player.BoughtCoins(GetCount(2)); break;
			case ANDROID_COINS_3: Player.BoughtCoins(GetCount(3)); break;
			case ANDROID_COINS_4: Player.BoughtCoins(GetCount(4)); break;
			case ANDROID_COINS_5: Player.BoughtCoins(GetCount(5)); break;
			case ANDROID_COINS_6: Player.BoughtCoins(GetCount(6)); break;
		}
	}

	private static void OnProductPurchased(CEvent e) {
		BillingResult r = e.data as BillingResult;
		if(r.isSuccess) {
			OnProcessingPurchasedProduct(r.purchase);
		}
	}

	private static void OnProductConsumed(CEvent e) {
		BillingResult r = e.data as BillingResult;
		if(r.isSuccess) {
			OnProcessingConsumeProduct(r.purchase);
		}
	}

	// Connect
	private static void OnBillingConnected(CEvent e) {
		BillingResult result = e.data as BillingResult;
		AndroidInAppPurchaseManager.instance.removeEventListener("on_billing_setup_finished", OnBillingConnected);
		if(result.isSuccess) {
			AndroidInAppPurchaseManager.instance.addEventListener("on_retrieve_produc_finished", OnRetriveProductsFinised);
			AndroidInAppPurchaseManager.instance.retrieveProducDetails();
		}
	}

	private static void OnRetriveProductsFinised(CEvent e) {
		BillingResult r = e.data as BillingResult;
		AndroidInAppPurchaseManager.instance.removeEventListener("on_retrieve_produc_finished", OnRetriveProductsFinised);
		if(r.isSuccess) {
			UpdateStoreData();
		}
	}

	private static void UpdateStoreData() {
		if(AndroidInAppPurchaseManager.instance.inventory.IsProductPurchased(ANDROID_COINS_1)) AndroidInAppPurchaseManager.instance.consume(ANDROID_COINS_1);
		if(AndroidInAppPurchaseManager.instance.inventory.IsProductPurchased(ANDROID_COINS_2)) AndroidInAppPurchaseManager.instance.consume(ANDROID_COINS_2);
		if(AndroidInAppPurchaseManager.instance.inventory.IsProductPurchased(ANDROID_COINS_3)) AndroidInAppPurchaseManager.instance.consume(ANDROID_COINS_3);
		if(AndroidInAppPurchaseManager.instance.inventory.IsProductPurchased(ANDROID_COINS_4)) AndroidInAppPurchaseManager.instance.consume(ANDROID_COINS_4);
		if(AndroidInAppPurchaseManager.instance.inventory.IsProductPurchased(ANDROID_COINS_5)) AndroidInAppPurchaseManager.instance.consume(ANDROID_COINS_5);
		if(AndroidInAppPurchaseManager.instance.inventory.IsProductPurchased(ANDROID_COINS_6)) AndroidInAppPurchaseManager.instance.consume(ANDROID_COINS_6);
		if(AndroidInAppPurchaseManager.instance.inventory.IsProductPurchased(ANDROID_ADMOB_OFF)) Player.AdMobOff();
	}

	public static int GetCount(int id) {
		switch(id) {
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
