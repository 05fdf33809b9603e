// Stand-in for Unity's services (not Unity, no service is reached): ads in test mode, a store that
// answers every purchase unpaid, analytics, social and Android calls that print what they get.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Advertisements {
public enum ShowResult { Failed, Skipped, Finished }

public class ShowOptions {
	public Action<ShowResult> resultCallback { get; set; }
}

/// <summary>
/// As in test mode: supported, ready, and a shown video reports Finished. A test may set ready and
/// result.
/// </summary>
public static class Advertisement {
	public static bool ready = true;
	public static ShowResult result = ShowResult.Finished;

	public static bool isSupported { get { return true; } }
	public static bool IsReady() { return ready; }
	public static bool IsReady(string APlacementId) { return ready; }
	public static void Show() { Show("video", null); }

	public static void Show(string APlacementId, ShowOptions AOptions) {
		Console.WriteLine("[Advertisement.Show] " + APlacementId + ": " + result);
		// The callback runs at once inside Show, whereas the real ad service reports the result
		// after the ad closes.
		if (AOptions != null && AOptions.resultCallback != null) AOptions.resultCallback(result);
	}
}
}

namespace UnityEngine.Purchasing {
public enum ProductType { Consumable, NonConsumable, Subscription }
public enum PurchaseProcessingResult { Complete, Pending }
public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }
public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }

public interface IPurchasingModule { }
public interface IExtensionProvider { }

public class StandardPurchasingModule : IPurchasingModule {
	public static StandardPurchasingModule Instance() { return new StandardPurchasingModule(); }
}

public class ProductDefinition {
	public string id { get; internal set; }
}

/// <summary>
/// The stand-in's store has no prices or titles: the metadata is empty.
/// </summary>
public class ProductMetadata {
	public string localizedPriceString { get { return string.Empty; } }
	public string localizedTitle { get { return string.Empty; } }
}

public class Product {
	public ProductDefinition definition { get; internal set; }
	public ProductMetadata metadata { get; } = new ProductMetadata();
}

public class ProductCollection {
	internal List<Product> FProducts = new List<Product>();
	public Product WithID(string AId) { return FProducts.FirstOrDefault(p => p.definition.id == AId); }
}

public class ConfigurationBuilder {
	internal List<ProductDefinition> FProducts = new List<ProductDefinition>();
	public static ConfigurationBuilder Instance(IPurchasingModule AModule, params IPurchasingModule[] AModules) { return new ConfigurationBuilder(); }

	public ConfigurationBuilder AddProduct(string AId, ProductType AType) {
		FProducts.Add(new ProductDefinition { id = AId });
		return this;
	}
}

public class PurchaseEventArgs {
	public Product purchasedProduct { get; internal set; }
}

public interface IStoreController {
	ProductCollection products { get; }
	void InitiatePurchase(string AProductId);
}

public interface IStoreListener {
	void OnInitialized(IStoreController AController, IExtensionProvider AExtensions);
	void OnInitializeFailed(InitializationFailureReason AError);
	PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs AArgs);
	void OnPurchaseFailed(Product AProduct, PurchaseFailureReason AReason);
}

public static class UnityPurchasing {
	/// <summary>
	/// The stand-in's own: false answers every purchase PaymentDeclined. Only a test sets it.
	/// </summary>
	public static bool testPays;

	public static void Initialize(IStoreListener AListener, ConfigurationBuilder ABuilder) {
		StandInStore LStore = new StandInStore { listener = AListener };
		foreach (ProductDefinition LDefinition in ABuilder.FProducts) LStore.products.FProducts.Add(new Product { definition = LDefinition });
		// OnInitialized is called synchronously before Initialize returns, unlike Unity IAP, which
		// initializes asynchronously.
		AListener.OnInitialized(LStore, LStore);
	}

	private class StandInStore : IStoreController, IExtensionProvider {
		internal IStoreListener listener;
		public ProductCollection products { get; } = new ProductCollection();

		public void InitiatePurchase(string AProductId) {
			Product LProduct = products.WithID(AProductId);
			Console.WriteLine("[Store] purchase " + AProductId + (testPays ? ": paid" : ": PaymentDeclined"));
			if (LProduct == null) listener.OnPurchaseFailed(LProduct, PurchaseFailureReason.ProductUnavailable);
			else if (testPays) listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = LProduct });
			else listener.OnPurchaseFailed(LProduct, PurchaseFailureReason.PaymentDeclined);
		}
	}
}
}

namespace UnityEngine.Analytics {
public enum AnalyticsResult { Ok }

public static class Analytics {
	public static AnalyticsResult CustomEvent(string AName, IDictionary<string, object> AData) {
		Console.WriteLine("[Analytics] " + AName + " " + string.Join(", ", AData.Select(p => p.Key + "=" + p.Value)));
		return AnalyticsResult.Ok;
	}
}
}

namespace UnityEngine {
/// <summary>
/// No game service and no sign-in: a report prints and answers false.
/// </summary>
public static class Social {
	public static void ReportScore(long AScore, string ABoard, Action<bool> ACallback) {
		Console.WriteLine("[Social.ReportScore] " + ABoard + " " + AScore);
		if (ACallback != null) ACallback(false);
	}

	public static void ShowLeaderboardUI() { Console.WriteLine("[Social.ShowLeaderboardUI]"); }
}

/// <summary>
/// No Android: each call prints what it gets; a call that returns an object returns one that
/// names the call.
/// </summary>
public class AndroidJavaObject {
	protected string description;

	protected AndroidJavaObject() { }
	public AndroidJavaObject(string AClassName, params object[] AArgs) {
		description = AClassName;
		Console.WriteLine("[Android] new " + AClassName + "(" + Args(AArgs) + ")");
	}

	public override string ToString() { return description; }
	protected static string Args(object[] AArgs) { return string.Join(", ", AArgs.Select(a => a is string ? "\"" + a + "\"" : "" + a)); }

	protected T Result<T>(string ACall) {
		if (typeof(T) == typeof(string)) return (T)(object)ACall;
		if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject { description = ACall };
		return default(T);
	}

	public void Call(string AMethod, params object[] AArgs) { Console.WriteLine("[Android] " + description + "." + AMethod + "(" + Args(AArgs) + ")"); }

	public T Call<T>(string AMethod, params object[] AArgs) {
		Call(AMethod, AArgs);
		// The same object is handed back rather than a wrapper of the Java method's result as in
		// Unity, and any other type gives its default.
		return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)this : default(T);
	}

	public T GetStatic<T>(string AField) { return Result<T>(description + "." + AField); }

	public T CallStatic<T>(string AMethod, params object[] AArgs) {
		Console.WriteLine("[Android] " + description + "." + AMethod + "(" + Args(AArgs) + ")");
		return Result<T>(description + "." + AMethod + "(" + Args(AArgs) + ")");
	}
}

public class AndroidJavaClass : AndroidJavaObject {
	public AndroidJavaClass(string AClassName) { description = AClassName; }
}
}
