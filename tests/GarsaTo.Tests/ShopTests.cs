using GarsaTo;
using Xunit;

namespace GarsaTo.Tests
{
    // Job 5: shop entries, in-app products, currency formats, purchase limits and beginner packs.
    public class ShopTests
    {
        static ShopItem Item(int index, int productType, int amount, ShopItem.BonusType bonus)
        {
            return new ShopItem(1, index, productType, amount, 0, (int)bonus, 0, 0, 0, 0, 0);
        }

        [Fact]
        public void ShopTablesComeBackWithPricesProductsAndPacks()
        {
            var shop = new Shop(1, 1, 2, (int)Shop.CurrencyType.Cash, 1099, 1, 1, 0, "gem_100");
            shop.itemList.Add(Item(0, 9, 100, ShopItem.BonusType.MainGoods));
            shop.itemList.Add(Item(1, 9, 10, ShopItem.BonusType.BonusGoods));
            var pack = new BeginnerPack { id = 2 };
            pack.itemList.Add(Item(0, 2, 5000, ShopItem.BonusType.MainGoods));
            pack.itemList.Add(Item(1, 9, 50, ShopItem.BonusType.BonusGoods));
            var master = new DorteLix
            {
                shop = new ShopProtocol(),
                inapp = new InAppInfoProtocol(),
                currency_code = new CurrencyCodeProtocol(),
                panho_summon_limit = new PanhoSummonLimitProtocol(),
                beginner_pack = new BeginnerPackProtocol(),
            };
            master.shop.list.Add(shop);
            master.inapp.list.Add(new InAppInfo(1, (int)InAppInfo.MarketType.Google, 1, "com.example.gem100", 1099, 70));
            master.currency_code.list.Add(new CurrencyCode(1, "KRW", "₩{0}"));
            master.panho_summon_limit.list.Add(new PanhoSummonLimit(1, (int)PanhoSummonLimit.ACTION_TYPE.SUMMON_AT_STORE, 55, 30));
            master.beginner_pack.dic.Add(1, new BeginnerPack { id = 1 });
            master.beginner_pack.dic.Add(2, pack);

            DorteLix loaded = MasterData.RoundTrip(master);

            Shop loadedShop = loaded.shop.list[0];
            // The Cash price 1099 comes back as 10.99, so Cash amounts are divided by 100 on load.
            Assert.Equal(10.99f, loadedShop.currency_amount);
            // Type and QTY come from the MainGoods row (product type 9, amount 100). QTY_BONUS
            // adds only the BonusGoods row of that same type, giving 10.
            Assert.Equal(TWGoodsType.Type.DIAMOND, loadedShop.Type);
            Assert.Equal(100, loadedShop.QTY);
            Assert.Equal(10, loadedShop.QTY_BONUS);
            Assert.Equal("com.example.gem100", loaded.inapp.GetProductID(InAppInfo.MarketType.Google, 70));
            // The in-app price is scaled the same way as the shop price: 1099 becomes 10.99.
            Assert.Equal(10.99f, loaded.inapp.list[0].price);
            Assert.Equal("₩{0}", loaded.currency_code.GetFormatedStringByCode("KRW"));
            Assert.Equal(30, loaded.panho_summon_limit.GetLimitInfo(PanhoSummonLimit.ACTION_TYPE.SUMMON_AT_STORE, 55).limit_count);
            // A pack with no item rows comes back with an empty list, not null.
            Assert.Empty(loaded.beginner_pack.dic[1].itemList);
            // Pack items keep their row order after the round trip.
            Assert.Equal(new[] { 5000, 50 }, loaded.beginner_pack.dic[2].itemList.ConvertAll(i => i.product_amount));
        }

        [Fact]
        public void OnlyCashPricesAreScaled()
        {
            // Non-Cash currencies keep the stored value unscaled, so 1099 Crystal stays 1099.
            Assert.Equal(1099f, new Shop(2, 1, 1, (int)Shop.CurrencyType.Crystal, 1099, 1, 1, 0, "").currency_amount);
        }

        [Fact]
        public void BonusQuantityCountsOnlyBonusRowsOfTheMainGoodsWithinProductCount()
        {
            var shop = new Shop(3, 5, 4, (int)Shop.CurrencyType.Cash, 4999, 1, 1, 0, "package");
            shop.itemList.Add(Item(0, 9, 300, ShopItem.BonusType.MainGoods));
            shop.itemList.Add(Item(1, 9, 30, ShopItem.BonusType.BonusGoods));
            shop.itemList.Add(Item(2, 2, 1000, ShopItem.BonusType.BonusGoods));
            shop.itemList.Add(Item(3, 9, 40, ShopItem.BonusType.OnlyOneGoods));
            shop.itemList.Add(Item(4, 9, 50, ShopItem.BonusType.BonusGoods));
            // Only the index-1 row counts, giving 30. The 1000 row has another product type, the
            // 40 row is OnlyOneGoods, and the index-4 row lies past the product count.
            Assert.Equal(30, shop.QTY_BONUS);

            // With no item rows the shop reports NONE and zero quantities instead of throwing.
            var empty = new Shop(4, 1, 3, (int)Shop.CurrencyType.Cash, 100, 1, 1, 0, "");
            Assert.Equal(TWGoodsType.Type.NONE, empty.Type);
            Assert.Equal(0, empty.QTY);
            Assert.Equal(0, empty.QTY_BONUS);
        }

        [Fact]
        public void ProductIdIsTheFirstMatchOfMarketAndCurrency()
        {
            var inapp = new InAppInfoProtocol();
            inapp.list.Add(new InAppInfo(1, (int)InAppInfo.MarketType.Apple, 1, "apple.gem", 1099, 70));
            inapp.list.Add(new InAppInfo(2, (int)InAppInfo.MarketType.Google, 1, "google.gem", 1099, 70));
            inapp.list.Add(new InAppInfo(3, (int)InAppInfo.MarketType.Google, 2, "google.gem.late", 1099, 70));

            // Rows 2 and 3 both match Google and 70, and the earlier row in list order wins.
            Assert.Equal("google.gem", inapp.GetProductID(InAppInfo.MarketType.Google, 70));
            // A market with no row gives an empty string, not null.
            Assert.Equal(string.Empty, inapp.GetProductID(InAppInfo.MarketType.Lebi, 70));
        }

        [Fact]
        public void CurrencyFormatFallsBackForUnknownAndEmptyCodes()
        {
            var codes = new CurrencyCodeProtocol();
            codes.list.Add(new CurrencyCode(1, "KRW", "₩{0}"));

            // An unknown code falls back to the code, a space and the "{0}" placeholder.
            Assert.Equal("USD {0}", codes.GetFormatedStringByCode("USD"));
            // Empty and null codes give an empty string rather than the fallback format.
            Assert.Equal(string.Empty, codes.GetFormatedStringByCode(""));
            Assert.Equal(string.Empty, codes.GetFormatedStringByCode(null));
        }

        [Fact]
        public void LimitInfoMatchesGlobalActionsAloneAndOthersByResource()
        {
            var limits = new PanhoSummonLimitProtocol();
            limits.list.Add(new PanhoSummonLimit(1, (int)PanhoSummonLimit.ACTION_TYPE.BLACKMARKET_REFRESH, 0, 10));
            limits.list.Add(new PanhoSummonLimit(2, (int)PanhoSummonLimit.ACTION_TYPE.SUMMON_TICKET_UNIT, 41, 20));
            limits.list.Add(new PanhoSummonLimit(3, (int)PanhoSummonLimit.ACTION_TYPE.SUMMON_TICKET_UNIT, 42, 30));

            // A global action matches its row without a resource argument.
            Assert.Equal(1, limits.GetLimitInfo(PanhoSummonLimit.ACTION_TYPE.BLACKMARKET_REFRESH).id);
            Assert.Equal(3, limits.GetLimitInfo(PanhoSummonLimit.ACTION_TYPE.SUMMON_TICKET_UNIT, 42).id);
            // A resource-bound action asked without a resource matches nothing.
            Assert.Null(limits.GetLimitInfo(PanhoSummonLimit.ACTION_TYPE.SUMMON_TICKET_UNIT));
            // An unlisted resource gives null, and so does an action with no row.
            Assert.Null(limits.GetLimitInfo(PanhoSummonLimit.ACTION_TYPE.SUMMON_TICKET_UNIT, 43));
            Assert.Null(limits.GetLimitInfo(PanhoSummonLimit.ACTION_TYPE.EQUIPMENT_POWERUP));
        }
    }
}
