// Stand-in for the Plugin.InAppBilling package (the app store's billing), which is not served.
// It holds only what the app calls and answers unpaid: it connects, holds no purchases, and a
// purchase comes back null. Only a test replaces Current, with a store of its own that has paid.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.InAppBilling.Abstractions;

namespace Plugin.InAppBilling
{
    public static class CrossInAppBilling
    {
        public static InAppBillingImplementation Current { get; set; } = new InAppBillingImplementation();
    }

    public class InAppBillingImplementation
    {
        public virtual Task<bool> ConnectAsync(ItemType itemType) => Task.FromResult(true);

        public virtual Task DisconnectAsync() => Task.CompletedTask;

        public virtual Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType) =>
            Task.FromResult(Enumerable.Empty<InAppBillingPurchase>());

        public virtual Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string payload) =>
            Task.FromResult<InAppBillingPurchase>(null);

        public virtual Task<bool> ConsumePurchaseAsync(string productId, string purchaseToken) => Task.FromResult(false);
    }
}

namespace Plugin.InAppBilling.Abstractions
{
    public enum ItemType
    {
        InAppPurchase
    }

    public enum PurchaseState
    {
        Purchased
    }

    public class InAppBillingPurchase
    {
        public string Id { get; set; }

        public string ProductId { get; set; }

        public string PurchaseToken { get; set; }

        public PurchaseState State { get; set; }
    }
}
