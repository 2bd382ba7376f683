/*
 * Models the in-app shop as protobuf-net messages: Package rows with their PackageItem entries,
 * Shop rows with their ShopItem entries, and InAppInfo rows that tie an entry to a store product
 * id. Each Protocol wrapper derives from MetaInfo and holds one list created empty in its
 * constructor. Row classes store raw integer codes and expose them as nested enums through plain
 * casts, so unknown codes surface as unnamed enum values. Shop derives its display type and
 * quantities from its itemList, and both Shop and InAppInfo scale raw prices down by 100 in their
 * parameterized constructors.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

namespace GarsaTo {
    /// <summary>
    /// One shop package row; package_type, period_type and the condition codes are read through the
    /// enums below, and itemList holds its PackageItem entries.
    /// </summary>
    [ProtoContract] public class Package {
        [ProtoMember(1)]
        public int  id;
        [ProtoMember(2)]
        public int  package_type;
        [ProtoMember(3)]
        public int  period_type;    // 상품 판매 주기
        [ProtoMember(4)]
        public int  shop_list_count;
        [ProtoMember(5)]
        public int  purchase_limit;
        [ProtoMember(6)]
        public int  condition_open;
        [ProtoMember(7)]
        public int  condition_pop;
        [ProtoMember(8)]
        public int  condition_value;
        /// <summary>
        /// The parameterized constructor sets this to an empty list; the parameterless constructor
        /// leaves it unset.
        /// </summary>
        [ProtoMember(9)]
        public List<PackageItem>    itemList;
        [ProtoMember(10)]
        public int  img_id;
        [ProtoMember(11)]
        public int  condition_priority;
        [ProtoMember(12)]
        public int  show_priority;
        [ProtoMember(13)]
        public bool combine_package;    // 통합 유무
        //ETC
        public string   field_name;
        public string   field_detail;
        
        /// <summary>
        /// Cast target for package_type through Type; codes outside 1..13, including 0, map to no
        /// named member.
        /// </summary>
        public enum PackageType {
            Starter     = 1,
            Limited     = 2,
            Bonus       = 3,
            Event       = 4,
            Diamond     = 5,
            SupplyDivided   = 6,
            PaidCoolTime    = 7,
            FreeCoolTime    = 8,
            Expert      = 9,
            Special     = 10,
            LevelUp     = 11,
            Legendary   = 12,
            Pet         = 13,
        }
        
        // X-Mas 추가
        public enum OpenCondition {
            /// <summary>
            /// Read through ConditionOpen; 0 is NotSale, so a package whose condition_open was
            /// never set reads as not for sale.
            /// </summary>
            NotSale     = 0,
            Always      = 1,
            UserLevelAnd7Days = 2,
            AlwaysUntilSale = 3,
            UntilStarterOrLevel = 4,
            StarterUserLevelFromTo = 5,
            ExpertUserLevelFromTo = 6,
            LvPackage1UserLevelFromTo = 7,
            LvPackage2UserLevelFromTo = 8,
            LegendaryUserLevelFromTo = 9,
        }
        // X-Mas 추가
        public enum PopupOpenCondition
        {
            /// <summary>
            /// Read through ConditionPopup; an unset condition_pop of 0 reads as None.
            /// </summary>
            None = 0,
            Login = 1,
            LoginUntilSale = 2,
            DailyOnWorldMap = 3,
            DailyOnShop = 4,
            OnVillageAfterStarterLevelUp = 5,
            OnClosePostBoxWithoutRetention = 6,
            OnVillageAfterExpertLevelUp = 7,
            OnShopAfterLogin = 8,
            LoginUntilWeek = 9,
            OnVillageAfterLegendaryLevelUp = 10,            
        }
        public enum PeriodType
        {
            /// <summary>
            /// Read through Period; as with OpenCondition, 0 is NotSale, so an unset period_type
            /// also reads as not for sale.
            /// </summary>
            NotSale                  = 0,
            Always                   = 1,
            FirstOfHalfMonth         = 2,
            SecondOfHalfMonth        = 3,
            Monthly                  = 4,
            FromAdmin                = 5,
            FromMondayToSunday       = 6,
            Daily                    = 7,
            DailyAfterUnlimited      = 8,
        }

        /// <summary>
        /// Used by protobuf-net; leaves itemList, field_name and field_detail unset.
        /// </summary>
        public Package() { }

        /// <summary>
        /// 기초 데이터
        /// </summary>
        public Package(
            int param_id, 
            int param_package_type,
            int param_period_type,
            int param_shop_list_count, 
            int param_purchase_limit,
            int param_condition_open,
            int param_condition_pop,
            int param_condition_value,
            int param_condition_priority,
            int param_img_id,
            int param_show_priority,
            bool param_combine_package) {
                
            // Copies each parameter into the field of the same name; no assignment reads another
            // field, so their order does not matter.
            this.id                 = param_id;
            this.package_type       = param_package_type;
            this.period_type        = param_period_type;
            this.shop_list_count    = param_shop_list_count;
            this.purchase_limit     = param_purchase_limit;
            this.condition_open     = param_condition_open;
            this.condition_pop      = param_condition_pop;
            this.condition_value    = param_condition_value;
            this.condition_priority = param_condition_priority;
            this.img_id             = param_img_id;
            this.show_priority      = param_show_priority;
            this.combine_package    = param_combine_package;
            this.itemList = new List<PackageItem>();
            this.itemList.Clear();
            // field_name and field_detail have no ProtoMember tag, so they start empty here and
            // are never serialized.
            this.field_name         = string.Empty;
            this.field_detail       = string.Empty;

        }
        public PackageType  Type {
            get {
                return (PackageType)this.package_type;
            }
        }
        
        public PeriodType Period
        {
            get { return (PeriodType)this.period_type; }
        }

        public OpenCondition    ConditionOpen {
            get {
                return (OpenCondition)this.condition_open;
            }
        }
        
        public PopupOpenCondition   ConditionPopup {
            get {
                return (PopupOpenCondition)this.condition_pop;
            }
        }
    }

    /// <summary>
    /// One entry inside a package; product_type holds a PurchasePatternType code, and cooldown and
    /// purchase_limit are stored as given.
    /// </summary>
    [ProtoContract] public class PackageItem {
        [ProtoMember(1)]
        public int  id;
        [ProtoMember(2)]
        public int  index;
        [ProtoMember(3)]
        public int  currency_id;
        [ProtoMember(4)]
        public int  product_type;
        [ProtoMember(5)]
        public int  cooldown;
        [ProtoMember(6)]
        public int  purchase_limit;

        public PackageItem () { }

        public PackageItem ( 
            int param_id, 
            int param_index,
            int param_currency_id,
            int param_product_type,
            int param_cooldown,
            int param_purchase_limit) {
            this.id = param_id;
            this.index = param_index;
            this.currency_id = param_currency_id;
            this.product_type = param_product_type;
            this.cooldown = param_cooldown;
            this.purchase_limit = param_purchase_limit;
        }
        /// <summary>
        /// Reads product_type as a purchase pattern; 0 is None, and values above 3 give an unnamed
        /// PurchasePatternType.
        /// </summary>
        public PurchasePatternType  PurchasePattern {
            get {
                return (PurchasePatternType)this.product_type;
            }
        }
        
        public enum PurchasePatternType {
            None = 0,
            FreeAndPurchasableInCoolTime = 1,
            PurchaseAndPurchasableAfterCoolTime = 2,
            PurchaseAndPurchasableAfterMidnight = 3,
        }
    }
    
    /// <summary>
    /// One line of a Shop's contents: product_type and product_amount give what is granted, bonus
    /// marks main or bonus goods, and provision and retention codes describe delivery.
    /// </summary>
    [ProtoContract] public class ShopItem {
        [ProtoMember(1)]
        public int  id;
        [ProtoMember(2)]
        public int  index;          // 묶음상품 인덱스 순서
        [ProtoMember(3)]
        public int  product_type;   // 상품의 종류(별/다이아/...)
        [ProtoMember(4)]
        public int  product_amount; // 상품의 수량
        [ProtoMember(5)]
        public int  product_rsc_id;
        [ProtoMember(6)]
        public int  bonus;
        [ProtoMember(7)]
        public int  provision_type;
        [ProtoMember(8)]
        public int  retention_type;
        [ProtoMember(9)]
        public int  retention_count;
        [ProtoMember(10)]
        public int  fixed_product;
        [ProtoMember(11)]
        public int  reference_value;

        public ShopItem() { }
        
        /// <summary>
        /// param_fixed fills fixed_product; every other parameter goes to its same-named field with
        /// no conversion.
        /// </summary>
        public ShopItem (
            int param_id,
            int param_index,
            int param_product_type,
            int param_product_amount,
            int param_product_rsc_id,
	        int param_bonus,
	        int param_provision_type,
	        int param_retention_type,
	        int param_retention_count,
            int param_fixed,
            int param_reference_value
        ) {
            this.id = param_id;
            this.index = param_index;
            this.product_type = param_product_type;
            this.product_amount = param_product_amount;
            this.product_rsc_id = param_product_rsc_id;
            this.bonus = param_bonus;
            this.provision_type = param_provision_type;
            this.retention_type = param_retention_type;
            this.retention_count = param_retention_count;
            this.fixed_product = param_fixed;
            this.reference_value = param_reference_value;
        }
        
        /// <summary>
        /// Shop.QTY_BONUS compares this against BonusType.BonusGoods to decide which lines add to
        /// the bonus total.
        /// </summary>
        public BonusType        Bonus {
            get {
                return (BonusType)this.bonus;
            }
        }
        
        public ProvisionType    Provision {
            get {
                return (ProvisionType)this.provision_type;
            }
        }
        
        public RetensionType    Retension {
            get {
                return (RetensionType)this.retention_type;
            }
        }
        
        public enum BonusType {
            /// <summary>
            /// 주 상품
            /// </summary>
            MainGoods = 0,
            /// <summary>
            /// 보너스 상품
            /// </summary>
            BonusGoods = 1,
            /// <summary>
            /// 단일 상품
            /// </summary>
            OnlyOneGoods = 2,
        }
        
        /// <summary>
        /// Nested in ShopItem, so it is a different type from SupportBeginnerBonus.ProvisionType
        /// even though the numbers match; convert between them through int.
        /// </summary>
        public enum ProvisionType {
            /// <summary>
            /// 즉시 지급
            /// </summary>
            Immediately = 0,
            /// <summary>
            /// 우편함 지급
            /// </summary>
            PostBox = 1,
        }
        
        /// <summary>
        /// Also separate from the same-numbered enum in SupportBeginnerBonus; retention_count is
        /// kept beside it as a plain int, and no link between the two is checked here.
        /// </summary>
        public enum RetensionType {
            /// <summary>
            /// 지급 보류 없음
            /// </summary>
            None = 0,
            /// <summary>
            /// 12시간 동안 지급 보류
            /// </summary>
            HalfDay = 1,
            /// <summary>
            /// 1일 동안 지급 보류
            /// </summary>
            Daily = 2,
            /// <summary>
            /// 1주 동안 지급 보류
            /// </summary>
            Weekly = 3,
        }
    }

    /// <summary>
    /// One product listing; itemList holds its ShopItem lines with the main goods expected first,
    /// and product_count tells QTY_BONUS how many of those lines to scan.
    /// </summary>
    [ProtoContract] public class Shop {
        [ProtoMember(1)]
        public int          id;         // 상품 ID (상품 구매시 이 값을 서버에게 보냄)
        [ProtoMember(2)]    
        public int          group;      // 어떤 분류로 나눠지는가 (ex. 보석, 자유, 캐쉬, 천장, ...)
        [ProtoMember(3)]
        public int          product_count;  // ShopItem.id 짝꿍, 보상의 구성
        [ProtoMember(4)]
        public int          currency_type;  // 기본 가격
        /// <summary>
        /// Stored in display units: for Cash rows the constructor has already divided the raw table
        /// value by 100.
        /// </summary>
        [ProtoMember(5)]
        public float        currency_amount;    // 기본 가격 정보2
        [ProtoMember(6)]
        public List<ShopItem>   itemList;
        [ProtoMember(7)]
        public int          list_index; // 동일 분류에서 출력할 때 순서는 어떤 것인가  (ex. 보석 분류에서 보석 A, B, C, D, E, F, G 명이 있다면, 표시 순서는 어떻게 되는가? )
        [ProtoMember(8)]
        public int          img_id;     // 이미지
        [ProtoMember(9)]
        public int          sub_popup_id;   // 보너스 팝업과 연결됨 (ex. 원+1코인, 수량 > 참조 시트 : #_cash_sub_popup_tb )
        /// <summary>
        /// log_product_name is serialized, unlike field_name and field_detail below, which exist
        /// only locally.
        /// </summary>
        [ProtoMember(10)]
        public string       log_product_name;
        //ETC
        public string       field_name;
        public string       field_detail;
        
        /// <summary>
        /// Used by protobuf-net; itemList stays unset here, and Type, QTY and QTY_BONUS all read
        /// itemList, so it must be assigned or decoded before those properties are used.
        /// </summary>
        public Shop() { }
        
        public Shop(
                int         param_id,
                int         param_group,
                int         param_product_count,
                int         param_currency_type,
                float       param_currency_amount,
                int         param_list_index,
                int         param_img_id,
                int         param_sub_popup_id,
                string      param_log_product_name) {

            this.id = param_id;
            this.group = param_group;
            this.product_count = param_product_count;
            this.currency_type = param_currency_type;
            // Cash prices come in hundredths: currency_type 70 with 1200 stores 12.0, while Gold
            // (2) with 1200 stays 1200. currency_type is assigned first because this test reads
            // it.
            this.currency_amount = this.currency_type == (int)CurrencyType.Cash ? param_currency_amount / 100f : param_currency_amount;
            this.list_index = param_list_index;
            this.img_id = param_img_id;
            this.sub_popup_id = param_sub_popup_id;
            this.itemList = new List<ShopItem>();   // #_shop_item_tb 에서 데이터를 가져와 복제한다
            this.field_name = string.Empty;
            this.field_detail = string.Empty;
            this.log_product_name = param_log_product_name;
        }

        /// <summary>
        /// Possible group codes; the group field stays an int, and nothing in this class casts it
        /// to GroupType.
        /// </summary>
        public enum GroupType {
            MagicStone  = 1,
            Gold        = 2,
            Gacha       = 3,
            Etc         = 4,
            Package     = 5,
            PackageInShop = 6,
        }

        // 가장 첫번째 항목으로 대표 구매 품목 선정
        public TWGoodsType.Type Type {
            // Returns NONE for an empty list; otherwise it returns the first line's product_type
            // cast to TWGoodsType.Type, so the main goods must sit at index 0.
            get {
                if(itemList.Count == 0) return TWGoodsType.Type.NONE;
                return (TWGoodsType.Type)(itemList[0].product_type);
            }
        }

        // 구입 재화 종류.
        public CurrencyType Currency {
            get {
                return (CurrencyType)(currency_type);
            }
        }

        /// <summary>
        /// 현재 상품의 본 수량을 표시한다.
        /// </summary>
        public int  QTY {
            get {
                // The first line's amount, or 0 when there are no lines; bonus lines are counted
                // separately by QTY_BONUS.
                if(itemList.Count == 0) return 0;
                return itemList[0].product_amount;
            }
        }

        /// <summary>
        /// 보너스 수량 표시
        /// </summary>
        public int  QTY_BONUS {
            // Scans indexes 1 through product_count - 1, so it expects itemList to hold at least
            // product_count lines. It adds amounts only from BonusGoods lines whose product_type
            // equals the main Type. Example: product_count 3 with lines Diamond 100 (main),
            // Diamond 20 (bonus) and Gold 500 (bonus) gives QTY 100 and QTY_BONUS 20, because Gold
            // (2) differs from Diamond (9).
            get {
                if(itemList.Count == 0) return 0;
                // With product_count below 2 there is nothing past the main goods, so the loop is
                // skipped and 0 is returned.
                if(this.product_count < 2) return 0;

                int ret = 0;
                for(int i = 1; i < this.product_count; i++) {
                    if(itemList[i].Bonus == ShopItem.BonusType.BonusGoods && itemList[i].product_type == (int)Type) {
                        ret += itemList[i].product_amount;
                    }
                }
                return ret;
            }
        }


        /// <summary>
        /// Each value equals the number of the same goods in TWGoodsType.Type (Cash 70 = CASH, Gold
        /// 2 = GOLD, EventPetGachaPoint 75 = GACHA_EVENT_PET), so a currency_type can be compared
        /// with goods codes as an int.
        /// </summary>
        public enum CurrencyType {
            Cash                        = 70,
            Crystal                     = 1,
            FriendPoint                 = 5,
            Gold                        = 2,
            Diamond                     = 9,
            PetPoint                    = 14,

            GachaVip                    = 54,
            GachaPremium                = 55,
            GachaLightDark              = 57,
            GachaLegend                 = 58,
            GachaEquipment_5_6          = 60,
            GachaEquipment_6_6          = 61,
            CostumePoint                = 28,

			EventLegendGachaPoint		= 59,
            EventPetGachaPoint          = 75,
        }
    }

    /***
     * 앱 내 상점에서 보여줄 패키지 데이터
     */
    //-------------------------------------
    //    패키지
    //-------------------------------------
    [ProtoContract] public class ShopPackageProtocol : MetaInfo {
        [ProtoMember(1)]
        public List<Package>    list;
        /// <summary>
        /// One Package per row, kept in the order added or decoded.
        /// </summary>
        public ShopPackageProtocol() {
            list = new List<Package>();
        }
    }

    /***
     * 앱 내 상점에서 보여줄 상세 정보
     */
    //-------------------------------------
    //    기본
    //-------------------------------------
    [ProtoContract] public class ShopProtocol : MetaInfo {
        [ProtoMember(1)]
        public List<Shop>       list;
        /// <summary>
        /// Created empty so an empty decoded table still yields a usable list.
        /// </summary>
        public ShopProtocol() { list = new List<Shop>(); }
    }

    //-------------------------------------
    //    패키지
    //-------------------------------------
    [ProtoContract] public class ShopPackageDetailProtocol : MetaInfo {
        [ProtoMember(1)]
        public List<PackageItem>    list;
        /// <summary>
        /// Holds PackageItem rows as one flat list; nothing here groups them under their Package.
        /// </summary>
        public ShopPackageDetailProtocol() {
            list = new List<PackageItem>();
        }
    }

    //-------------------------------------
    //    기본
    //-------------------------------------
    [ProtoContract] public class ShopDetailProtocol : MetaInfo {
        [ProtoMember(1)]
        public List<ShopItem>   list;
        /// <summary>
        /// Flat list of ShopItem rows; Shop.itemList is filled separately, so rows added here do
        /// not reach any Shop on their own.
        /// </summary>
        public ShopDetailProtocol() { list = new List<ShopItem>(); }
    }
    /***
     * 앱 내 판매 상품 리스트
     */
    [ProtoContract] public class InAppInfo
    {
        [ProtoMember(1)]
        public int                  id;     // 아이템 ID
        /// <summary>
        /// Read through Market as MarketType; GetProductID matches on this together with
        /// currency_id.
        /// </summary>
        [ProtoMember(2)]
        public int                  market; // 마켓 구분
        [ProtoMember(3)]
        public int                  index;
        [ProtoMember(4)]
        public string               product_id; // 마켓(구글/애플/기타)에 등록된 고유 아이템 IAP 이름
        [ProtoMember(5)]
        public float                price;      // 가격
        [ProtoMember(6)]
        public int                  currency_id;// 통화
        public InAppInfo() { }

        /// <summary>
        /// Unlike Shop, the price is always divided by 100 regardless of currency_id, e.g. 990
        /// becomes about 9.9.
        /// </summary>
        public InAppInfo(int param_id, int param_market, int param_index, string param_product_id, float param_price, int param_currency_id)
        {
            this.id = param_id;
            this.market = param_market;
            this.index = param_index;
            this.product_id = param_product_id;
            this.price = param_price / 100f;
            this.currency_id = param_currency_id;
        }

        public enum MarketType {
            Apple = 1,
            Google = 2,
            Lebi = 3,
        }

        public MarketType   Market {
            get { return (MarketType)this.market; }
        }
    }
    
    [ProtoContract] public class InAppInfoProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public List<InAppInfo>      list;
        public InAppInfoProtocol()
        {
            list = new List<InAppInfo>();
        }

        /// <summary>
        /// Linear scan returning the product_id of the first row with the given market and
        /// currency_id, so duplicates resolve to the earliest row. string.Empty means no match, and
        /// a matched row's product_id is returned as is.
        /// </summary>
        public string GetProductID(InAppInfo.MarketType type, int currencyID)
        {
            foreach (var item in list)
            {
                if (item.Market == type && item.currency_id == currencyID)
                    return item.product_id;
            }

            return string.Empty;
        }
    }
    
}
