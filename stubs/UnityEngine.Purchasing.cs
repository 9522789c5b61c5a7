// Stand-in for the store (UnityEngine.Purchasing): it takes the configured products and makes them
// available, and answers every purchase unpaid. Only a test's own call (AnswerPaid, internal to
// this assembly and the tests) makes it answer paid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }
    public enum PurchaseProcessingResult { Complete, Pending }
    public enum PurchaseFailureReason { PurchasingUnavailable, UserCancelled, PaymentDeclined, Unknown }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public interface IExtensionProvider
    {
        T GetExtension<T>();
    }

    public interface IAppleExtensions
    {
        void RestoreTransactions(Action<bool> callback);
    }

    public class AppleAppStore { public const string Name = "AppleAppStore"; }
    public class GooglePlay { public const string Name = "GooglePlay"; }

    /// <summary>Store-specific ids of a product: each id with the stores that use it.</summary>
    public class IDs : IEnumerable
    {
        internal readonly Dictionary<string, string> byStore = new Dictionary<string, string>();

        public void Add(string id, params string[] stores)
        {
            foreach (var store in stores)
                byStore[store] = id;
        }

        public IEnumerator GetEnumerator() => byStore.GetEnumerator();
    }

    public class ProductDefinition
    {
        public string id { get; internal set; }
        public string storeSpecificId { get; internal set; }
    }

    public class Product
    {
        public ProductDefinition definition { get; internal set; }
        public bool availableToPurchase { get; internal set; }
    }

    public class ProductCollection
    {
        internal readonly List<Product> all = new List<Product>();
        public Product WithID(string id) => all.FirstOrDefault(p => p.definition.id == id);
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; internal set; }
    }

    public interface IPurchasingModule { }

    public class StandardPurchasingModule : IPurchasingModule
    {
        public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
    }

    public class ConfigurationBuilder
    {
        internal readonly Dictionary<string, ProductDefinition> products = new Dictionary<string, ProductDefinition>();

        /// <summary>
        /// The modules are ignored.
        /// </summary>
        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest) =>
            new ConfigurationBuilder();

        public ConfigurationBuilder AddProduct(string id, ProductType type) => AddProduct(id, type, null);

        public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs)
        {
            string storeId = null;
            // The Google Play id is always chosen and other stores' ids are ignored; a product
            // without one uses its own id. Unity takes the id of the store in use.
            storeIDs?.byStore.TryGetValue(GooglePlay.Name, out storeId);
            products[id] = new ProductDefinition { id = id, storeSpecificId = storeId ?? id };
            return this;
        }
    }

    public static class UnityPurchasing
    {
        static bool answerPaid;

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var store = new Store(listener);
            foreach (var definition in builder.products.Values)
                store.products.all.Add(new Product { definition = definition, availableToPurchase = true });
            // OnInitialized runs before Initialize returns; in Unity it arrives later, after the
            // store answers.
            listener.OnInitialized(store, store);
        }

        /// <summary>For a test alone: the store answers paid from now until the next reset.</summary>
        internal static void AnswerPaid() => answerPaid = true;

        internal static void Reset() => answerPaid = false;

        class Store : IStoreController, IExtensionProvider
        {
            readonly IStoreListener listener;
            public ProductCollection products { get; } = new ProductCollection();

            public Store(IStoreListener listener) => this.listener = listener;

            public void InitiatePurchase(Product product)
            {
                if (answerPaid)
                    listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = product });
                else
                    listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
            }

            /// <summary>
            /// Gives null for any extension, where Unity returns the store's own.
            /// </summary>
            public T GetExtension<T>() => default;
        }
    }
}
