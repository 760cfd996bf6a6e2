/*
 * Holds the permission identifiers and their display descriptions for the menu functions as public
 * static read-only strings. Each string is fetched from StringPool by a fixed integer index when
 * the class is first used. Fields come in pairs: an _ID field and a _DES field that share one
 * numeric suffix. The pairs are grouped by a prefix such as CASHIER, WAGES or BRANCH_REPROT.
 * Nothing in the class ties a pair together except the shared name, so callers pick each field by
 * name. All initializers run inside one type initializer, so the first access to any field
 * resolves every string in the class.
 */
namespace WelteLor.Common
{
    /// <summary>
    /// 菜单权限
    /// </summary>
    public class ConstMenu
    {
        /// <summary>
        /// The CASHIER group opens the class with suffixes 100100 to 100112. Each field is static
        /// readonly rather than const, so its value is produced at run time by StringPool.Get and
        /// is not baked into callers at build time. By the rules of C#, these fields therefore
        /// cannot be used as switch case labels or as attribute arguments. The initializers run in
        /// the order written, inside the type initializer. If any StringPool.Get call here throws,
        /// the first access to any member of ConstMenu fails with a TypeInitializationException.
        /// </summary>
        public static readonly string CASHIER_100100_ID = StringPool.Get(43658);
        /// <summary>
        /// A _DES field holds the description that belongs to the _ID field with the same suffix.
        /// Here CASHIER_100100_ID reads pool index 43658 and CASHIER_100100_DES reads 43674. Only
        /// the matching suffix in the names links the two. Changing the index of one without the
        /// other would show a description against the wrong permission.
        /// </summary>
        public static readonly string CASHIER_100100_DES = StringPool.Get(43674);
        /// <summary>
        /// Apart from the reused description indices in the STORAGE group, every index in the class
        /// is larger than the one before it. For example, 43658, 43674, 43686 and 43702 run down
        /// the first four fields. When adding or editing entries, an index that breaks this upward
        /// run is a reuse of an earlier pool entry, not a new string.
        /// </summary>
        public static readonly string CASHIER_100101_ID = StringPool.Get(43686);
        public static readonly string CASHIER_100101_DES = StringPool.Get(43702);
        public static readonly string CASHIER_100102_ID = StringPool.Get(43714);
        public static readonly string CASHIER_100102_DES = StringPool.Get(43730);
        public static readonly string CASHIER_100103_ID = StringPool.Get(43750);
        public static readonly string CASHIER_100103_DES = StringPool.Get(43766);
        public static readonly string CASHIER_100104_ID = StringPool.Get(43784);
        public static readonly string CASHIER_100104_DES = StringPool.Get(43800);
        public static readonly string CASHIER_100105_ID = StringPool.Get(43816);
        public static readonly string CASHIER_100105_DES = StringPool.Get(43832);
        public static readonly string CASHIER_100106_ID = StringPool.Get(43852);
        public static readonly string CASHIER_100106_DES = StringPool.Get(43868);
        public static readonly string CASHIER_100107_ID = StringPool.Get(43888);
        public static readonly string CASHIER_100107_DES = StringPool.Get(43904);
        public static readonly string CASHIER_100108_ID = StringPool.Get(43924);
        public static readonly string CASHIER_100108_DES = StringPool.Get(43940);
        public static readonly string CASHIER_100109_ID = StringPool.Get(43960);
        public static readonly string CASHIER_100109_DES = StringPool.Get(43976);
        public static readonly string CASHIER_100110_ID = StringPool.Get(43988);
        public static readonly string CASHIER_100110_DES = StringPool.Get(44004);
        public static readonly string CASHIER_100111_ID = StringPool.Get(44024);
        public static readonly string CASHIER_100111_DES = StringPool.Get(44040);
        /// <summary>
        /// CASHIER_100112 closes the cashier group. The next group restarts at 100200, so the two
        /// digits after the leading 10 name the group: 01 cashier, 02 membership, 03 customer, 04
        /// employee, 05 wages, and so on up to 14 for BRANCH_REPROT. The last two digits number the
        /// entry within its group.
        /// </summary>
        public static readonly string CASHIER_100112_ID = StringPool.Get(44070);
        public static readonly string CASHIER_100112_DES = StringPool.Get(44086);
        /// <summary>
        /// The MEMBERSHIP group runs from 100200 to 100218 without a break. At nineteen pairs it is
        /// the largest group in the class. Like every other group, it begins with its xx00 entry.
        /// </summary>
        public static readonly string MEMBERSHIP_100200_ID = StringPool.Get(44112);
        public static readonly string MEMBERSHIP_100200_DES = StringPool.Get(44128);
        public static readonly string MEMBERSHIP_100201_ID = StringPool.Get(44140);
        public static readonly string MEMBERSHIP_100201_DES = StringPool.Get(44156);
        public static readonly string MEMBERSHIP_100202_ID = StringPool.Get(44168);
        public static readonly string MEMBERSHIP_100202_DES = StringPool.Get(44184);
        public static readonly string MEMBERSHIP_100203_ID = StringPool.Get(44196);
        public static readonly string MEMBERSHIP_100203_DES = StringPool.Get(44212);
        public static readonly string MEMBERSHIP_100204_ID = StringPool.Get(44224);
        public static readonly string MEMBERSHIP_100204_DES = StringPool.Get(44240);
        public static readonly string MEMBERSHIP_100205_ID = StringPool.Get(44260);
        public static readonly string MEMBERSHIP_100205_DES = StringPool.Get(44276);
        public static readonly string MEMBERSHIP_100206_ID = StringPool.Get(44288);
        public static readonly string MEMBERSHIP_100206_DES = StringPool.Get(44304);
        public static readonly string MEMBERSHIP_100207_ID = StringPool.Get(44316);
        public static readonly string MEMBERSHIP_100207_DES = StringPool.Get(44332);
        public static readonly string MEMBERSHIP_100208_ID = StringPool.Get(44344);
        public static readonly string MEMBERSHIP_100208_DES = StringPool.Get(44360);
        public static readonly string MEMBERSHIP_100209_ID = StringPool.Get(44374);
        public static readonly string MEMBERSHIP_100209_DES = StringPool.Get(44390);
        public static readonly string MEMBERSHIP_100210_ID = StringPool.Get(44410);
        public static readonly string MEMBERSHIP_100210_DES = StringPool.Get(44426);
        public static readonly string MEMBERSHIP_100211_ID = StringPool.Get(44444);
        public static readonly string MEMBERSHIP_100211_DES = StringPool.Get(44460);
        public static readonly string MEMBERSHIP_100212_ID = StringPool.Get(44478);
        public static readonly string MEMBERSHIP_100212_DES = StringPool.Get(44494);
        public static readonly string MEMBERSHIP_100213_ID = StringPool.Get(44512);
        public static readonly string MEMBERSHIP_100213_DES = StringPool.Get(44528);
        public static readonly string MEMBERSHIP_100214_ID = StringPool.Get(44546);
        public static readonly string MEMBERSHIP_100214_DES = StringPool.Get(44562);
        public static readonly string MEMBERSHIP_100215_ID = StringPool.Get(44578);
        public static readonly string MEMBERSHIP_100215_DES = StringPool.Get(44594);
        public static readonly string MEMBERSHIP_100216_ID = StringPool.Get(44614);
        public static readonly string MEMBERSHIP_100216_DES = StringPool.Get(44630);
        public static readonly string MEMBERSHIP_100217_ID = StringPool.Get(44650);
        public static readonly string MEMBERSHIP_100217_DES = StringPool.Get(44666);
        public static readonly string MEMBERSHIP_100218_ID = StringPool.Get(44684);
        public static readonly string MEMBERSHIP_100218_DES = StringPool.Get(44700);
        /// <summary>
        /// The CUSTOMER group starts at 100300. Its suffixes are not contiguous, so a loop that
        /// counts upward through the numbers would not find a field for every value.
        /// </summary>
        public static readonly string CUSTOMER_100300_ID = StringPool.Get(44716);
        public static readonly string CUSTOMER_100300_DES = StringPool.Get(44732);
        public static readonly string CUSTOMER_100301_ID = StringPool.Get(44744);
        public static readonly string CUSTOMER_100301_DES = StringPool.Get(44760);
        public static readonly string CUSTOMER_100302_ID = StringPool.Get(44776);
        public static readonly string CUSTOMER_100302_DES = StringPool.Get(44792);
        public static readonly string CUSTOMER_100303_ID = StringPool.Get(44808);
        public static readonly string CUSTOMER_100303_DES = StringPool.Get(44824);
        public static readonly string CUSTOMER_100304_ID = StringPool.Get(44840);
        public static readonly string CUSTOMER_100304_DES = StringPool.Get(44856);
        public static readonly string CUSTOMER_100305_ID = StringPool.Get(44878);
        public static readonly string CUSTOMER_100305_DES = StringPool.Get(44894);
        /// <summary>
        /// The suffix goes straight from 100305 to 100307, which leaves fifteen pairs in this
        /// group. Code that builds field names or identifiers by stepping through numbers must
        /// allow for this gap.
        /// </summary>
        public static readonly string CUSTOMER_100307_ID = StringPool.Get(44916);
        public static readonly string CUSTOMER_100307_DES = StringPool.Get(44932);
        public static readonly string CUSTOMER_100308_ID = StringPool.Get(44950);
        public static readonly string CUSTOMER_100308_DES = StringPool.Get(44966);
        public static readonly string CUSTOMER_100309_ID = StringPool.Get(44982);
        public static readonly string CUSTOMER_100309_DES = StringPool.Get(44998);
        public static readonly string CUSTOMER_100310_ID = StringPool.Get(45014);
        public static readonly string CUSTOMER_100310_DES = StringPool.Get(45030);
        public static readonly string CUSTOMER_100311_ID = StringPool.Get(45046);
        public static readonly string CUSTOMER_100311_DES = StringPool.Get(45062);
        public static readonly string CUSTOMER_100312_ID = StringPool.Get(45080);
        public static readonly string CUSTOMER_100312_DES = StringPool.Get(45096);
        public static readonly string CUSTOMER_100313_ID = StringPool.Get(45112);
        public static readonly string CUSTOMER_100313_DES = StringPool.Get(45128);
        public static readonly string CUSTOMER_100314_ID = StringPool.Get(45148);
        public static readonly string CUSTOMER_100314_DES = StringPool.Get(45164);
        public static readonly string CUSTOMER_100315_ID = StringPool.Get(45184);
        public static readonly string CUSTOMER_100315_DES = StringPool.Get(45200);
        /// <summary>
        /// The EMPLOYEE group runs from 100400 to 100410, eleven pairs in unbroken sequence. Each
        /// ID reads a new pool index, and each description reads the index just after its ID's.
        /// </summary>
        public static readonly string EMPLOYEE_100400_ID = StringPool.Get(45218);
        public static readonly string EMPLOYEE_100400_DES = StringPool.Get(45234);
        public static readonly string EMPLOYEE_100401_ID = StringPool.Get(45246);
        public static readonly string EMPLOYEE_100401_DES = StringPool.Get(45262);
        public static readonly string EMPLOYEE_100402_ID = StringPool.Get(45278);
        public static readonly string EMPLOYEE_100402_DES = StringPool.Get(45294);
        public static readonly string EMPLOYEE_100403_ID = StringPool.Get(45310);
        public static readonly string EMPLOYEE_100403_DES = StringPool.Get(45326);
        public static readonly string EMPLOYEE_100404_ID = StringPool.Get(45338);
        public static readonly string EMPLOYEE_100404_DES = StringPool.Get(45354);
        public static readonly string EMPLOYEE_100405_ID = StringPool.Get(45366);
        public static readonly string EMPLOYEE_100405_DES = StringPool.Get(45382);
        public static readonly string EMPLOYEE_100406_ID = StringPool.Get(45394);
        public static readonly string EMPLOYEE_100406_DES = StringPool.Get(45410);
        public static readonly string EMPLOYEE_100407_ID = StringPool.Get(45422);
        public static readonly string EMPLOYEE_100407_DES = StringPool.Get(45438);
        public static readonly string EMPLOYEE_100408_ID = StringPool.Get(45452);
        public static readonly string EMPLOYEE_100408_DES = StringPool.Get(45468);
        public static readonly string EMPLOYEE_100409_ID = StringPool.Get(45480);
        public static readonly string EMPLOYEE_100409_DES = StringPool.Get(45496);
        public static readonly string EMPLOYEE_100410_ID = StringPool.Get(45510);
        public static readonly string EMPLOYEE_100410_DES = StringPool.Get(45526);
        /// <summary>
        /// The WAGES group runs from 100500 to 100515, sixteen pairs. Like the groups above it, it
        /// takes fresh, rising pool indices and shares no entry with any other group.
        /// </summary>
        public static readonly string WAGES_100500_ID = StringPool.Get(45542);
        public static readonly string WAGES_100500_DES = StringPool.Get(45558);
        public static readonly string WAGES_100501_ID = StringPool.Get(45570);
        public static readonly string WAGES_100501_DES = StringPool.Get(45586);
        public static readonly string WAGES_100502_ID = StringPool.Get(45606);
        public static readonly string WAGES_100502_DES = StringPool.Get(45622);
        public static readonly string WAGES_100503_ID = StringPool.Get(45640);
        public static readonly string WAGES_100503_DES = StringPool.Get(45656);
        public static readonly string WAGES_100504_ID = StringPool.Get(45674);
        public static readonly string WAGES_100504_DES = StringPool.Get(45690);
        public static readonly string WAGES_100505_ID = StringPool.Get(45712);
        public static readonly string WAGES_100505_DES = StringPool.Get(45728);
        public static readonly string WAGES_100506_ID = StringPool.Get(45750);
        public static readonly string WAGES_100506_DES = StringPool.Get(45766);
        public static readonly string WAGES_100507_ID = StringPool.Get(45788);
        public static readonly string WAGES_100507_DES = StringPool.Get(45804);
        public static readonly string WAGES_100508_ID = StringPool.Get(45826);
        public static readonly string WAGES_100508_DES = StringPool.Get(45842);
        public static readonly string WAGES_100509_ID = StringPool.Get(45864);
        public static readonly string WAGES_100509_DES = StringPool.Get(45880);
        public static readonly string WAGES_100510_ID = StringPool.Get(45902);
        public static readonly string WAGES_100510_DES = StringPool.Get(45918);
        public static readonly string WAGES_100511_ID = StringPool.Get(45940);
        public static readonly string WAGES_100511_DES = StringPool.Get(45956);
        public static readonly string WAGES_100512_ID = StringPool.Get(45976);
        public static readonly string WAGES_100512_DES = StringPool.Get(45992);
        public static readonly string WAGES_100513_ID = StringPool.Get(46010);
        public static readonly string WAGES_100513_DES = StringPool.Get(46026);
        public static readonly string WAGES_100514_ID = StringPool.Get(46046);
        public static readonly string WAGES_100514_DES = StringPool.Get(46062);
        public static readonly string WAGES_100515_ID = StringPool.Get(46080);
        public static readonly string WAGES_100515_DES = StringPool.Get(46096);
        /// <summary>
        /// The PRODUCT group runs from 100600 to 100611. Several of its description indices, from
        /// 46162 up to 46450, are read again by the STORAGE group. Changing what one of those pool
        /// entries returns therefore changes a product description and a storage description
        /// together.
        /// </summary>
        public static readonly string PRODUCT_100600_ID = StringPool.Get(46118);
        public static readonly string PRODUCT_100600_DES = StringPool.Get(46134);
        public static readonly string PRODUCT_100601_ID = StringPool.Get(46146);
        /// <summary>
        /// Index 46162 is also read by STORAGE_101202_DES. Both fields end up holding the result of
        /// the same StringPool.Get(46162) call made on the same index.
        /// </summary>
        public static readonly string PRODUCT_100601_DES = StringPool.Get(46162);
        public static readonly string PRODUCT_100602_ID = StringPool.Get(46174);
        public static readonly string PRODUCT_100602_DES = StringPool.Get(46190);
        public static readonly string PRODUCT_100603_ID = StringPool.Get(46202);
        public static readonly string PRODUCT_100603_DES = StringPool.Get(46218);
        public static readonly string PRODUCT_100604_ID = StringPool.Get(46230);
        public static readonly string PRODUCT_100604_DES = StringPool.Get(46246);
        public static readonly string PRODUCT_100605_ID = StringPool.Get(46258);
        public static readonly string PRODUCT_100605_DES = StringPool.Get(46274);
        public static readonly string PRODUCT_100606_ID = StringPool.Get(46294);
        public static readonly string PRODUCT_100606_DES = StringPool.Get(46310);
        public static readonly string PRODUCT_100607_ID = StringPool.Get(46330);
        public static readonly string PRODUCT_100607_DES = StringPool.Get(46346);
        public static readonly string PRODUCT_100608_ID = StringPool.Get(46366);
        public static readonly string PRODUCT_100608_DES = StringPool.Get(46382);
        public static readonly string PRODUCT_100609_ID = StringPool.Get(46402);
        /// <summary>
        /// PRODUCT_100609_DES, at index 46418, is not reused elsewhere in the class. This entry and
        /// 100611 are the product descriptions with no storage counterpart.
        /// </summary>
        public static readonly string PRODUCT_100609_DES = StringPool.Get(46418);
        public static readonly string PRODUCT_100610_ID = StringPool.Get(46434);
        public static readonly string PRODUCT_100610_DES = StringPool.Get(46450);
        public static readonly string PRODUCT_100611_ID = StringPool.Get(46472);
        public static readonly string PRODUCT_100611_DES = StringPool.Get(46488);
        /// <summary>
        /// The OTHER group runs from 100700 to 100705, six pairs with contiguous suffixes.
        /// </summary>
        public static readonly string OTHER_100700_ID = StringPool.Get(46504);
        public static readonly string OTHER_100700_DES = StringPool.Get(46520);
        public static readonly string OTHER_100701_ID = StringPool.Get(46532);
        public static readonly string OTHER_100701_DES = StringPool.Get(46548);
        public static readonly string OTHER_100702_ID = StringPool.Get(46564);
        public static readonly string OTHER_100702_DES = StringPool.Get(46580);
        public static readonly string OTHER_100703_ID = StringPool.Get(46600);
        public static readonly string OTHER_100703_DES = StringPool.Get(46616);
        public static readonly string OTHER_100704_ID = StringPool.Get(46636);
        public static readonly string OTHER_100704_DES = StringPool.Get(46652);
        public static readonly string OTHER_100705_ID = StringPool.Get(46672);
        public static readonly string OTHER_100705_DES = StringPool.Get(46688);
        /// <summary>
        /// The POINT group runs from 100800 to 100805, six pairs with contiguous suffixes and their
        /// own pool indices.
        /// </summary>
        public static readonly string POINT_100800_ID = StringPool.Get(46708);
        public static readonly string POINT_100800_DES = StringPool.Get(46724);
        public static readonly string POINT_100801_ID = StringPool.Get(46736);
        public static readonly string POINT_100801_DES = StringPool.Get(46752);
        public static readonly string POINT_100802_ID = StringPool.Get(46764);
        public static readonly string POINT_100802_DES = StringPool.Get(46780);
        public static readonly string POINT_100803_ID = StringPool.Get(46794);
        public static readonly string POINT_100803_DES = StringPool.Get(46810);
        public static readonly string POINT_100804_ID = StringPool.Get(46822);
        public static readonly string POINT_100804_DES = StringPool.Get(46838);
        public static readonly string POINT_100805_ID = StringPool.Get(46856);
        public static readonly string POINT_100805_DES = StringPool.Get(46872);
        /// <summary>
        /// The MANAGER group runs from 100900 to 100917, eighteen pairs without a gap. Only
        /// MEMBERSHIP has more.
        /// </summary>
        public static readonly string MANAGER_100900_ID = StringPool.Get(46890);
        public static readonly string MANAGER_100900_DES = StringPool.Get(46906);
        public static readonly string MANAGER_100901_ID = StringPool.Get(46918);
        public static readonly string MANAGER_100901_DES = StringPool.Get(46934);
        public static readonly string MANAGER_100902_ID = StringPool.Get(46950);
        public static readonly string MANAGER_100902_DES = StringPool.Get(46966);
        public static readonly string MANAGER_100903_ID = StringPool.Get(46982);
        public static readonly string MANAGER_100903_DES = StringPool.Get(46998);
        public static readonly string MANAGER_100904_ID = StringPool.Get(47018);
        public static readonly string MANAGER_100904_DES = StringPool.Get(47034);
        public static readonly string MANAGER_100905_ID = StringPool.Get(47050);
        public static readonly string MANAGER_100905_DES = StringPool.Get(47066);
        public static readonly string MANAGER_100906_ID = StringPool.Get(47086);
        public static readonly string MANAGER_100906_DES = StringPool.Get(47102);
        public static readonly string MANAGER_100907_ID = StringPool.Get(47118);
        public static readonly string MANAGER_100907_DES = StringPool.Get(47134);
        public static readonly string MANAGER_100908_ID = StringPool.Get(47150);
        public static readonly string MANAGER_100908_DES = StringPool.Get(47166);
        public static readonly string MANAGER_100909_ID = StringPool.Get(47184);
        public static readonly string MANAGER_100909_DES = StringPool.Get(47200);
        public static readonly string MANAGER_100910_ID = StringPool.Get(47216);
        public static readonly string MANAGER_100910_DES = StringPool.Get(47232);
        public static readonly string MANAGER_100911_ID = StringPool.Get(47248);
        public static readonly string MANAGER_100911_DES = StringPool.Get(47264);
        public static readonly string MANAGER_100912_ID = StringPool.Get(47282);
        public static readonly string MANAGER_100912_DES = StringPool.Get(47298);
        public static readonly string MANAGER_100913_ID = StringPool.Get(47316);
        public static readonly string MANAGER_100913_DES = StringPool.Get(47332);
        public static readonly string MANAGER_100914_ID = StringPool.Get(47346);
        public static readonly string MANAGER_100914_DES = StringPool.Get(47362);
        public static readonly string MANAGER_100915_ID = StringPool.Get(47376);
        public static readonly string MANAGER_100915_DES = StringPool.Get(47392);
        public static readonly string MANAGER_100916_ID = StringPool.Get(47406);
        public static readonly string MANAGER_100916_DES = StringPool.Get(47422);
        public static readonly string MANAGER_100917_ID = StringPool.Get(47436);
        public static readonly string MANAGER_100917_DES = StringPool.Get(47452);
        /// <summary>
        /// The SYSTEM group runs from 101000 to 101013. The suffixes grow to 1010xx here, but they
        /// keep the same pattern: 10, then the group number 10, then the entry number.
        /// </summary>
        public static readonly string SYSTEM_101000_ID = StringPool.Get(47464);
        public static readonly string SYSTEM_101000_DES = StringPool.Get(47480);
        public static readonly string SYSTEM_101001_ID = StringPool.Get(47492);
        public static readonly string SYSTEM_101001_DES = StringPool.Get(47508);
        public static readonly string SYSTEM_101002_ID = StringPool.Get(47524);
        public static readonly string SYSTEM_101002_DES = StringPool.Get(47540);
        public static readonly string SYSTEM_101003_ID = StringPool.Get(47556);
        public static readonly string SYSTEM_101003_DES = StringPool.Get(47572);
        public static readonly string SYSTEM_101004_ID = StringPool.Get(47584);
        public static readonly string SYSTEM_101004_DES = StringPool.Get(47600);
        public static readonly string SYSTEM_101005_ID = StringPool.Get(47614);
        public static readonly string SYSTEM_101005_DES = StringPool.Get(47630);
        public static readonly string SYSTEM_101006_ID = StringPool.Get(47644);
        public static readonly string SYSTEM_101006_DES = StringPool.Get(47660);
        public static readonly string SYSTEM_101007_ID = StringPool.Get(47674);
        public static readonly string SYSTEM_101007_DES = StringPool.Get(47690);
        public static readonly string SYSTEM_101008_ID = StringPool.Get(47708);
        public static readonly string SYSTEM_101008_DES = StringPool.Get(47724);
        public static readonly string SYSTEM_101009_ID = StringPool.Get(47740);
        public static readonly string SYSTEM_101009_DES = StringPool.Get(47756);
        public static readonly string SYSTEM_101010_ID = StringPool.Get(47776);
        public static readonly string SYSTEM_101010_DES = StringPool.Get(47792);
        public static readonly string SYSTEM_101011_ID = StringPool.Get(47806);
        public static readonly string SYSTEM_101011_DES = StringPool.Get(47822);
        public static readonly string SYSTEM_101012_ID = StringPool.Get(47838);
        public static readonly string SYSTEM_101012_DES = StringPool.Get(47854);
        public static readonly string SYSTEM_101013_ID = StringPool.Get(47868);
        public static readonly string SYSTEM_101013_DES = StringPool.Get(47884);
        /// <summary>
        /// The BASEINFO group starts at 101100, then jumps to 101102 and again to 101104. From
        /// 101104 to 101113 the suffixes are contiguous, giving twelve pairs in all.
        /// </summary>
        public static readonly string BASEINFO_101100_ID = StringPool.Get(47896);
        public static readonly string BASEINFO_101100_DES = StringPool.Get(47912);
        public static readonly string BASEINFO_101102_ID = StringPool.Get(47924);
        public static readonly string BASEINFO_101102_DES = StringPool.Get(47940);
        public static readonly string BASEINFO_101104_ID = StringPool.Get(47956);
        public static readonly string BASEINFO_101104_DES = StringPool.Get(47972);
        public static readonly string BASEINFO_101105_ID = StringPool.Get(47988);
        public static readonly string BASEINFO_101105_DES = StringPool.Get(48004);
        public static readonly string BASEINFO_101106_ID = StringPool.Get(48022);
        public static readonly string BASEINFO_101106_DES = StringPool.Get(48038);
        public static readonly string BASEINFO_101107_ID = StringPool.Get(48060);
        public static readonly string BASEINFO_101107_DES = StringPool.Get(48076);
        public static readonly string BASEINFO_101108_ID = StringPool.Get(48092);
        public static readonly string BASEINFO_101108_DES = StringPool.Get(48108);
        public static readonly string BASEINFO_101109_ID = StringPool.Get(48128);
        public static readonly string BASEINFO_101109_DES = StringPool.Get(48144);
        public static readonly string BASEINFO_101110_ID = StringPool.Get(48164);
        public static readonly string BASEINFO_101110_DES = StringPool.Get(48180);
        public static readonly string BASEINFO_101111_ID = StringPool.Get(48202);
        public static readonly string BASEINFO_101111_DES = StringPool.Get(48218);
        public static readonly string BASEINFO_101112_ID = StringPool.Get(48240);
        public static readonly string BASEINFO_101112_DES = StringPool.Get(48256);
        public static readonly string BASEINFO_101113_ID = StringPool.Get(48272);
        public static readonly string BASEINFO_101113_DES = StringPool.Get(48288);
        /// <summary>
        /// The STORAGE group runs from 101200 to 101212. Every storage ID reads a new pool index.
        /// Nine of its descriptions, however, read indices already used by PRODUCT descriptions, so
        /// those storage and product entries always display the same text.
        /// </summary>
        public static readonly string STORAGE_101200_ID = StringPool.Get(48306);
        public static readonly string STORAGE_101200_DES = StringPool.Get(48322);
        public static readonly string STORAGE_101201_ID = StringPool.Get(48334);
        public static readonly string STORAGE_101201_DES = StringPool.Get(48350);
        public static readonly string STORAGE_101202_ID = StringPool.Get(48366);
        /// <summary>
        /// Worked trace of the reuse: STORAGE_101202_DES reads 46162, the same index as
        /// PRODUCT_100601_DES. Likewise 101203 reads 46190 like 100602, and 101204 reads 46218 like
        /// 100603. For these three, the storage entry number is one higher than the matching
        /// product entry number.
        /// </summary>
        public static readonly string STORAGE_101202_DES = StringPool.Get(46162);
        public static readonly string STORAGE_101203_ID = StringPool.Get(48382);
        public static readonly string STORAGE_101203_DES = StringPool.Get(46190);
        public static readonly string STORAGE_101204_ID = StringPool.Get(48398);
        public static readonly string STORAGE_101204_DES = StringPool.Get(46218);
        public static readonly string STORAGE_101205_ID = StringPool.Get(48414);
        /// <summary>
        /// STORAGE_101205_DES reads an index of its own, 48430, and this shifts the pairing with
        /// products. The next five descriptions, 101206 to 101210, reuse those of 100604 to 100608.
        /// For these, the storage entry number is two higher than the product entry number.
        /// </summary>
        public static readonly string STORAGE_101205_DES = StringPool.Get(48430);
        public static readonly string STORAGE_101206_ID = StringPool.Get(48442);
        public static readonly string STORAGE_101206_DES = StringPool.Get(46246);
        public static readonly string STORAGE_101207_ID = StringPool.Get(48458);
        public static readonly string STORAGE_101207_DES = StringPool.Get(46274);
        public static readonly string STORAGE_101208_ID = StringPool.Get(48474);
        public static readonly string STORAGE_101208_DES = StringPool.Get(46310);
        public static readonly string STORAGE_101209_ID = StringPool.Get(48490);
        public static readonly string STORAGE_101209_DES = StringPool.Get(46346);
        public static readonly string STORAGE_101210_ID = StringPool.Get(48506);
        public static readonly string STORAGE_101210_DES = StringPool.Get(46382);
        public static readonly string STORAGE_101211_ID = StringPool.Get(48522);
        /// <summary>
        /// STORAGE_101211_DES reads its own index, 48538. The final entry, 101212, reuses 46450
        /// from PRODUCT_100610_DES. Only 101200, 101201, 101205 and 101211 carry storage-only
        /// descriptions.
        /// </summary>
        public static readonly string STORAGE_101211_DES = StringPool.Get(48538);
        public static readonly string STORAGE_101212_ID = StringPool.Get(48554);
        public static readonly string STORAGE_101212_DES = StringPool.Get(46450);
        /// <summary>
        /// The BRANCH group starts at 101300. Its suffixes are not contiguous, so it holds fourteen
        /// pairs rather than the fifteen that 101300 to 101314 would give.
        /// </summary>
        public static readonly string BRANCH_101300_ID = StringPool.Get(48570);
        public static readonly string BRANCH_101300_DES = StringPool.Get(48586);
        public static readonly string BRANCH_101301_ID = StringPool.Get(48600);
        public static readonly string BRANCH_101301_DES = StringPool.Get(48616);
        public static readonly string BRANCH_101302_ID = StringPool.Get(48636);
        public static readonly string BRANCH_101302_DES = StringPool.Get(48652);
        public static readonly string BRANCH_101303_ID = StringPool.Get(48668);
        public static readonly string BRANCH_101303_DES = StringPool.Get(48684);
        public static readonly string BRANCH_101304_ID = StringPool.Get(48700);
        public static readonly string BRANCH_101304_DES = StringPool.Get(48716);
        public static readonly string BRANCH_101305_ID = StringPool.Get(48732);
        public static readonly string BRANCH_101305_DES = StringPool.Get(48748);
        public static readonly string BRANCH_101306_ID = StringPool.Get(48764);
        public static readonly string BRANCH_101306_DES = StringPool.Get(48780);
        public static readonly string BRANCH_101307_ID = StringPool.Get(48796);
        public static readonly string BRANCH_101307_DES = StringPool.Get(48812);
        public static readonly string BRANCH_101308_ID = StringPool.Get(48828);
        public static readonly string BRANCH_101308_DES = StringPool.Get(48844);
        /// <summary>
        /// The suffix goes straight from 101308 to 101310, so no field in this class uses 101309.
        /// From here the group continues in sequence to 101314.
        /// </summary>
        public static readonly string BRANCH_101310_ID = StringPool.Get(48860);
        public static readonly string BRANCH_101310_DES = StringPool.Get(48876);
        public static readonly string BRANCH_101311_ID = StringPool.Get(48896);
        public static readonly string BRANCH_101311_DES = StringPool.Get(48912);
        public static readonly string BRANCH_101312_ID = StringPool.Get(48932);
        public static readonly string BRANCH_101312_DES = StringPool.Get(48948);
        public static readonly string BRANCH_101313_ID = StringPool.Get(48968);
        public static readonly string BRANCH_101313_DES = StringPool.Get(48984);
        public static readonly string BRANCH_101314_ID = StringPool.Get(49000);
        public static readonly string BRANCH_101314_DES = StringPool.Get(49016);
        /// <summary>
        /// The BRANCH_REPROT group runs from 101400 to 101410, eleven contiguous pairs, with names
        /// used exactly as declared. Each description index sits just above its ID's index, as in
        /// the groups before it.
        /// </summary>
        public static readonly string BRANCH_REPROT_101400_ID = StringPool.Get(49032);
        public static readonly string BRANCH_REPROT_101400_DES = StringPool.Get(49048);
        public static readonly string BRANCH_REPROT_101401_ID = StringPool.Get(49062);
        public static readonly string BRANCH_REPROT_101401_DES = StringPool.Get(49078);
        public static readonly string BRANCH_REPROT_101402_ID = StringPool.Get(49094);
        public static readonly string BRANCH_REPROT_101402_DES = StringPool.Get(49110);
        public static readonly string BRANCH_REPROT_101403_ID = StringPool.Get(49130);
        public static readonly string BRANCH_REPROT_101403_DES = StringPool.Get(49146);
        public static readonly string BRANCH_REPROT_101404_ID = StringPool.Get(49164);
        public static readonly string BRANCH_REPROT_101404_DES = StringPool.Get(49180);
        public static readonly string BRANCH_REPROT_101405_ID = StringPool.Get(49200);
        public static readonly string BRANCH_REPROT_101405_DES = StringPool.Get(49216);
        public static readonly string BRANCH_REPROT_101406_ID = StringPool.Get(49232);
        public static readonly string BRANCH_REPROT_101406_DES = StringPool.Get(49248);
        public static readonly string BRANCH_REPROT_101407_ID = StringPool.Get(49266);
        public static readonly string BRANCH_REPROT_101407_DES = StringPool.Get(49282);
        public static readonly string BRANCH_REPROT_101408_ID = StringPool.Get(49302);
        public static readonly string BRANCH_REPROT_101408_DES = StringPool.Get(49318);
        public static readonly string BRANCH_REPROT_101409_ID = StringPool.Get(49342);
        public static readonly string BRANCH_REPROT_101409_DES = StringPool.Get(49358);
        public static readonly string BRANCH_REPROT_101410_ID = StringPool.Get(49382);
        public static readonly string BRANCH_REPROT_101410_DES = StringPool.Get(49398);
        /// <summary>
        /// The AUTHORIZE group breaks the six-digit pattern. Its suffixes have five digits, 90001
        /// to 90007, and it starts at 01 instead of a 00 entry. Code that derives a group from the
        /// digits after the leading 10 does not apply to these fields.
        /// </summary>
        public static readonly string AUTHORIZE_90001_ID = StringPool.Get(49424);
        public static readonly string AUTHORIZE_90001_DES = StringPool.Get(49438);
        public static readonly string AUTHORIZE_90002_ID = StringPool.Get(49470);
        public static readonly string AUTHORIZE_90002_DES = StringPool.Get(49484);
        public static readonly string AUTHORIZE_90003_ID = StringPool.Get(49518);
        public static readonly string AUTHORIZE_90003_DES = StringPool.Get(49532);
        public static readonly string AUTHORIZE_90004_ID = StringPool.Get(49564);
        public static readonly string AUTHORIZE_90004_DES = StringPool.Get(49578);
        public static readonly string AUTHORIZE_90005_ID = StringPool.Get(49614);
        public static readonly string AUTHORIZE_90005_DES = StringPool.Get(49628);
        public static readonly string AUTHORIZE_90006_ID = StringPool.Get(49676);
        public static readonly string AUTHORIZE_90006_DES = StringPool.Get(49690);
        public static readonly string AUTHORIZE_90007_ID = StringPool.Get(49724);
        /// <summary>
        /// This is the last field assigned in the type initializer. A new pair added after it runs
        /// last, and since every field here is set through StringPool.Get, a call that throws for a
        /// new index would make the whole class unusable on first access, not just the new field.
        /// </summary>
        public static readonly string AUTHORIZE_90007_DES = StringPool.Get(49738);
    }
}
