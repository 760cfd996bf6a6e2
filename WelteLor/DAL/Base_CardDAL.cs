/*
 * Reads and writes fleet card rows in Base_Card, with card-type names from Base_CardType, through
 * the shared DB helper and transaction extension methods. GetCards and GetCardsForExcel both go
 * through the private GetDataForPage, which picks a filter from qryType and pages the joined rows
 * by creation date. The first wraps each row in a CardTypeListDTO; the second hands back the raw
 * table and count. Add and Update build their SQL piece by piece, adding each optional column only
 * when its DTO field holds non-blank text, then run it on the transaction passed in. GetCardInfo
 * reads one card back into the same CardTypeSetDTO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using WelteLor.DataAccess;
using WelteLor.Model;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;

namespace WelteLor.DAL
{
    /// <summary>
    /// 数据访问层:客户卡类
    /// </summary>
    public class Base_CardDAL : BaseDAL, IBase_CardDAL,
        ITransEnable,
        ILogicDelEnable,
        INameRepeatCheckEnable
    {
        #region 实现基类 BaseDAL 的抽象属性 TableName,

        /// <summary>
        /// Fixed table name for the base class; the queries in this class name their tables
        /// directly, so changing this string does not change them.
        /// </summary>
        protected override string TableName
        {
            get { return "Base_Card"; }
        }

        #endregion
        #region 实现IBase_CardDAL的增删改及查询方法

        /// <summary>
        /// 获取卡类列表
        /// </summary>
        /// <returns></returns>
        public IList<ILookupDTO> GetCardLBs()
        {
            StringBuilder selectSql = new StringBuilder();
            // Reads every card type with no filter or ORDER BY, so the list comes back in whatever
            // order the database returns it.
            selectSql.Append("SELECT CardTypeID,CardType FROM Base_CardType ");
            // LookupDTO.Creator builds one lookup entry per row from the two selected columns,
            // CardTypeID and CardType.
            IList<ILookupDTO> cardLBs = this.DB.Select(selectSql.ToString()).CastToList(LookupDTO.Creator);
            return cardLBs;
        }

        /// <summary>
        /// 获取数据访问结果
        /// </summary>
        /// <param name="qryType"></param>
        /// <param name="qryValue"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="showDel"></param>
        /// <returns></returns>
        private IDataForPageResult GetDataForPage(string qryType, string qryValue, int pageNum, int pageSize, bool showDel)
        {
            // Shared by GetCards and GetCardsForExcel: builds a filtered join of cards to their
            // type names and hands it to SelectForPage for one page.
            StringBuilder selectSql = new StringBuilder();

            // qryType chooses the filter: "查询代码" matches on CardID, "查询名称" matches on Name, and
            // any other value, null included, falls to default and returns every card.
            bool bHasWhere = qryType == "查询代码" || qryType == "查询名称";
            switch (qryType)
            {
                case "查询代码":
                    {
                        if (showDel == true)//暂不需要实现不显示删除记录功能
                        {
                            // LEFT JOIN keeps cards whose CardTypeID has no Base_CardType row; for
                            // those, b.CardType comes back null. The %v1% token sits in the SQL
                            // text while qryValue travels separately to SelectForPage.
                            selectSql.Append("SELECT a.*,b.CardType FROM Base_Card a LEFT JOIN Base_CardType b ON a.CardTypeID=b.CardTypeID WHERE a.CardID LIKE  %v1%");
                        }
                        else
                        {
                            selectSql.Append("SELECT a.*,b.CardType FROM Base_Card a LEFT JOIN Base_CardType b ON a.CardTypeID=b.CardTypeID WHERE a.CardID LIKE %v1%");
                        }

                    } break;
                case "查询名称":
                    {
                        if (showDel == true)
                        {
                            // Same join as the code search, but the token is matched against Name
                            // instead of CardID.
                            selectSql.Append("SELECT a.*,b.CardType FROM Base_Card a LEFT JOIN Base_CardType b ON a.CardTypeID=b.CardTypeID WHERE a.Name LIKE %v1%");
                        }
                        else
                        {
                            selectSql.Append("SELECT a.*,b.CardType FROM Base_Card a LEFT JOIN Base_CardType b ON a.CardTypeID=b.CardTypeID WHERE a.Name LIKE %v1%");
                        }
                    } break;

                default:
                    // No token is written here, yet qryValue is still passed on to SelectForPage
                    // below.
                    selectSql.Append(" SELECT a.*,b.CardType FROM Base_Card a LEFT JOIN Base_CardType b ON a.CardTypeID=b.CardTypeID");
                    break;
            }


            // Logically deleted card types are left out unless they are asked for.
            if (!showDel)
            {
                selectSql.Append(bHasWhere ? " AND a.DeleteTag=0" : " WHERE a.DeleteTag=0");
            }

            // Pages are cut in ascending a.CreateDate order, so page 1 holds the earliest-created
            // matches and later pages move toward newer cards.
            IDataForPageResult dataForPageResult = this.DB.SelectForPage(
                selectSql.ToString(),
                qryValue,
                "a.CreateDate asc",
                pageNum,
                pageSize
            );

            return dataForPageResult;
        }

        /// <summary>
        /// Runs the same filter and paging as GetDataForPage. DataForPageDTO.Create then pairs the
        /// page result with CardTypeListDTO.Creator, which builds the typed item for each row.
        /// </summary>
        public IDataForPage<CardTypeListDTO> GetCards(string qryType, string qryValue, int pageNum, int pageSize, bool showDel)
        {
            //获取数据访问结果
            IDataForPageResult dataForPageResult = this.GetDataForPage(qryType, qryValue, pageNum, pageSize, showDel);

            IDataForPage<CardTypeListDTO> dataForPage = DataForPageDTO.Create<CardTypeListDTO>(dataForPageResult, CardTypeListDTO.Creator);
            return dataForPage;
        }

        /// <summary>
        /// Excel导出
        /// </summary>
        /// <param name="qryType"></param>
        /// <param name="qryValue"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public Tuple<int, DataTable> GetCardsForExcel(string qryType, string qryValue, int pageSize)
        {
            //获取数据访问结果
            IDataForPageResult dataForPageResult = this.GetDataForPage(qryType, qryValue, 1, pageSize, false);

            // The export always reads page 1 with showDel false, so pageSize alone sets how much
            // of the filtered, date-ordered result the caller receives. Num and Data are taken
            // from the page result unchanged.
            return new Tuple<int, DataTable>(dataForPageResult.Num, dataForPageResult.Data);
        }

        /// <summary>
        /// 获取可办理的银行卡
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public IDataForPage<Base_Card> GetCardsForBranch(int pageNum, int pageSize)
        {
            //构造SQL语句
            string sql = "select * from c_base_card order by code,cardtype";

           // Reads from c_base_card rather than Base_Card, ordered by code and then cardtype, and
           // builds each Base_Card model through the constructor that takes the row.
           return  DB.SelectForPage(sql, pageNum, pageSize).CastToDataForPage(R => new Base_Card ( R ) );
        }
        /// <summary>
        /// 增加卡信息
        /// </summary>
        /// <param name="dto"></param>
        public string Add(CardTypeSetDTO dto, IDbTransaction trans = null)
        {
            // A new GUID string becomes the CardID. dto.CardID is never read here, so the caller
            // learns the new ID only from the return value.
            string guid = StrTool.GetGuid();
            StringBuilder sql = new StringBuilder();
            // The value of CommonUtils.GetDate is fetched once and reused, so CardOutDate,
            // CardFinalDate and InputDate of the new row all hold the same value.
            string CommonUtils_GetDate = CommonUtils.GetDate();
            // Columns and VALUES are built in two passes that test the same fields in the same
            // order. Values pair with columns by position only, so a field added to one pass must
            // be added at the same point in the other, or every later value shifts into the wrong
            // column.
            sql.Append(@"
INSERT INTO [dbo].[Base_Card]
           ([CardID]           
           ,[CardTypeID]
           ,[CardType]
           ,[Name]
           ,[CardIssueBank]--发卡银行
           ,[CardOutDate]
           ,[CardFinalDate]
           ,[CardCost]
           ,[TruckCompany]
           ,[TruckCompanyPhone]
           ,[TruckCompanyAddr]
           ,[TruckCompanyCode]
           ,[CarOwner]
           ,[Factory]
           ,[FactoryPhone]
           ,[FactoryAddr]
           ,[InputDate]
           ,[Inputman]
           ,[Check]
           ,[Checkman]
           ,[CheckDate]
           ,[Deleteman]
           ,[CreateMan]
           ,[Del]
           ,[DelMan]
           ,[DelDate]
		   ,IsOperate
		   ");
           // Each optional field is written only when it is non-null and not blank after trimming.
           // A blank field is left out of the INSERT entirely, so its column gets the table's
           // default or null.
           if (dto.BanKID != null && dto.BanKID.Trim() != "")
            {
                // BanKID brings a second column, kbcardcode, which the VALUES pass fills with a
                // fixed literal instead of a parameter.
                sql.Append(",[BanKID],kbcardcode");
            }
            if (dto.SecondCardID != null && dto.SecondCardID.Trim() != "")
            {
                sql.Append(",[SecondCardID]");
            }
            if (dto.Memo != null && dto.Memo.Trim() != "")
            {
                sql.Append(",[Memo]");
            }
            if (dto.TonScope != null && dto.TonScope.Trim() != "")
            {
                sql.Append(",[TonScope]");
            }
            if (dto.BankOutDate != null && dto.BankOutDate.Trim() != "")
            {
                sql.Append(",[BankOutDate]");
            }
            if (dto.BankDelDate != null && dto.BankDelDate.Trim() != "")
            {
                sql.Append(",[BankDelDate]");
            }
            if (dto.DelMemo != null && dto.DelMemo.Trim() != "")
            {
                sql.Append(",[DelMemo]");
            }
            if (dto.LockID != null && dto.LockID.Trim() != "")
            {
                // LockID likewise brings sblockcode, also filled with a fixed literal in the
                // VALUES pass.
                sql.Append(",[LockID],sblockcode");
            }
            if (dto.Platform != null && dto.Platform.Trim() != "")
            {
                sql.Append(",[Platform]");
            }
            if (dto.Speed != null && dto.Speed.Trim() != "")
            {
                sql.Append(",[Speed]");
            }
            if (dto.GPSOutDate != null && dto.GPSOutDate.Trim() != "")
            {
                // [GPSOutDate] and gpsoutdate are one column in a case-insensitive database, so it
                // is named once.
                sql.Append(",[GPSOutDate]");
            }
            if (dto.OwnerLinkMan != null && dto.OwnerLinkMan.Trim() != "")
            {
                sql.Append(",[OwnerLinkMan]");
            }
            if (dto.OwnerLinkPhone != null && dto.OwnerLinkPhone.Trim() != "")
            {
                sql.Append(",[OwnerLinkPhone]");
            }
            if (dto.OwnerLinkAddr != null && dto.OwnerLinkAddr.Trim() != "")
            {
                sql.Append(",[OwnerLinkAddr]");
            }
            if (dto.OwnerBank != null && dto.OwnerBank.Trim() != "")
            {
                sql.Append(",[OwnerBank]");
            }
            if (dto.OwnerBankCardCode != null && dto.OwnerBankCardCode.Trim() != "")
            {
                sql.Append(",[OwnerBankCardCode]");
            }
            if (dto.OwnerCode != null && dto.OwnerCode.Trim() != "")
            {
                sql.Append(",[OwnerCode]");
            }
            // The date from CommonUtils.GetDate is converted by ToDateStringNullAble and spliced
            // into the SQL text as a quoted literal rather than bound as a parameter. After the
            // three date slots, the audit columns get fixed literals, with two exceptions. @meid,
            // filled from dto.InputMan, lands on Inputman, and @CreateMan lands on CreateMan.
            sql.Append(@")
     VALUES
           (@CardID
           ,@CardTypeID
           ,@CardType
           ,@Name
           ,@CardIssueBank
           ,'"
           + CommonUtils_GetDate.ToDateStringNullAble() +
           @"'
           ,'"
           + CommonUtils_GetDate.ToDateStringNullAble() +
           @"'
           ,@CardCost
           ,@TruckCompany
           ,@TruckCompanyPhone
           ,@TruckCompanyAddr
           ,@TruckCompanyCode
           ,@CarOwner
           ,@Factory
           ,@FactoryPhone
           ,@FactoryAddr
           ,'"
           + CommonUtils_GetDate.ToDateStringNullAble() +
           @"'
           ,@meid
           ,'否'
           ,'krt'
           ,'1980-01-01'
           ,'1980-01-01'
           ,@CreateMan
           ,'否'
           ,'管理员'
		   ,'1980-01-01'
           ,'否'");
          // Optional values follow the column pass in the same order. With only BanKID and Memo
          // set, for example, the columns end with [BanKID],kbcardcode,[Memo] and the values end
          // with @BanKID, a literal, @Memo, so both lists gain three entries.
          if (dto.BanKID != null && dto.BanKID.Trim() != "")
            {
                sql.Append(",@BanKID,");
                sql.Append("'a0000-00000-0000'");
            }
            if (dto.SecondCardID != null && dto.SecondCardID.Trim() != "")
            {
                sql.Append(",@SecondCardID");
            }
            if (dto.Memo != null && dto.Memo.Trim() != "")
            {
                sql.Append(",@Memo");
            }
            if (dto.TonScope != null && dto.TonScope.Trim() != "")
            {
                sql.Append(",@TonScope");
            }
            if (dto.BankOutDate != null && dto.BankOutDate.Trim() != "")
            {
                sql.Append(",@BankOutDate");
            }
            if (dto.BankDelDate != null && dto.BankDelDate.Trim() != "")
            {
                sql.Append(",@BankDelDate");
            }
            if (dto.DelMemo != null && dto.DelMemo.Trim() != "")
            {
                sql.Append(",@DelMemo");
            }
            if (dto.LockID != null && dto.LockID.Trim() != "")
            {
                sql.Append(",@LockID,");
                sql.Append("'00000-00000-0000'");
            }
            if (dto.Platform != null && dto.Platform.Trim() != "")
            {
                sql.Append(",@Platform");
            }
            if (dto.Speed != null && dto.Speed.Trim() != "")
            {
                sql.Append(",@Speed");
            }
            if (dto.GPSOutDate != null && dto.GPSOutDate.Trim() != "")
            {
                sql.Append(",@GPSOutDate");
            }
            if (dto.OwnerLinkMan != null && dto.OwnerLinkMan.Trim() != "")
            {
                sql.Append(",@OwnerLinkMan");
            }
            if (dto.OwnerLinkPhone != null && dto.OwnerLinkPhone.Trim() != "")
            {
                sql.Append(",@OwnerLinkPhone");
            }
            if (dto.OwnerLinkAddr != null && dto.OwnerLinkAddr.Trim() != "")
            {
                sql.Append(",@OwnerLinkAddr");
            }
            if (dto.OwnerBank != null && dto.OwnerBank.Trim() != "")
            {
                sql.Append(",@OwnerBank");
            }
            if (dto.OwnerBankCardCode != null && dto.OwnerBankCardCode.Trim() != "")
            {
                sql.Append(",@OwnerBankCardCode");
            }
            if (dto.OwnerCode != null && dto.OwnerCode.Trim() != "")
            {
                sql.Append(",@OwnerCode");
            }
            sql.Append(")");

            // Every name and value pair is passed whether or not its placeholder made it into the
            // SQL, so this list does not follow the blank checks above. The statement runs through
            // StartTranExecuteSql on trans, which defaults to null when the caller gives none.
            trans.StartTranExecuteSql(
            sql.ToString(),
            "@CardID",guid,
            "@TruckCompany",dto.TruckCompany,
            "@CardTypeID", dto.CardTypeID,
            "@CardType", dto.CardType,
            "@Name", dto.NAME,
            "@CardIssueBank", dto.CardIssueBank,
            "@CardCost", dto.CardCost,
            "@TruckCompanyPhone", dto.TruckCompanyPhone,
            "@TruckCompanyAddr", dto.TruckCompanyAddr,
            "@TruckCompanyCode", dto.TruckCompanyCode,
            "@CarOwner", dto.CarOwner,
            "@Factory", dto.Factory,
            "@FactoryPhone", dto.FactoryPhone,
            "@FactoryAddr", dto.FactoryAddr,
            "@meid", dto.InputMan,
            "@CreateMan", dto.CreateMan,

            "@BanKID", dto.BanKID,
            "@SecondCardID", dto.SecondCardID,
            "@Memo", dto.Memo,
            "@TonScope", dto.TonScope,
            "@BankOutDate",dto.BankOutDate,
            "@BankDelDate", dto.BankDelDate,
            "@DelMemo", dto.DelMemo,
            "@LockID", dto.LockID,
            "@Platform", dto.Platform,
            "@Speed", dto.Speed,
            "@GPSOutDate", dto.GPSOutDate,
            "@OwnerLinkMan", dto.OwnerLinkMan,
            "@OwnerLinkPhone", dto.OwnerLinkPhone,
            "@OwnerLinkAddr", dto.OwnerLinkAddr,
            "@OwnerBank", dto.OwnerBank,
            "@OwnerBankCardCode", dto.OwnerBankCardCode,
            "@OwnerCode", dto.OwnerCode
            );
            // The card type's own settings go into the same row.
            SaveTypeSettings(guid, dto, trans);
            // The returned GUID is the key Update and GetCardInfo use to find this card.
            return guid;
        }

        /// <summary>
        /// 修改卡信息
        /// </summary>
        /// <param name="dto"></param>
        public bool Update(CardTypeSetDTO dto, IDbTransaction trans = null)
        {
            StringBuilder sql = new StringBuilder();
            // The core columns here and the fixed groups below are always overwritten from the
            // DTO, even with null or empty values. Optional fields use the same non-blank test as
            // Add, but a blank one is left out of SET and keeps its stored value. For example, a
            // Memo of only spaces leaves the old Memo in place rather than clearing it.
            sql.Append(@"UPDATE [dbo].[Base_Card]
SET [CardTypeID] =  @CardTypeID,
    [CardType] =  @CardType,
    [Name] =  @Name,
    [CardIssueBank] =  @CardIssueBank
           ");
            if (dto.BanKID != null && dto.BanKID.Trim() != "")
            {
                sql.Append(",[BanKID]=@BanKID");
            }
            if (dto.SecondCardID != null && dto.SecondCardID.Trim() != "")
            {
                sql.Append(",[SecondCardID]=@SecondCardID");
            }
            if (dto.Memo != null && dto.Memo.Trim() != "")
            {
                sql.Append(",[Memo]=@Memo");
            }
            if (dto.TonScope != null && dto.TonScope.Trim() != "")
            {
                sql.Append(",[TonScope]=@TonScope");
            }
            // Unlike Add, which stamps CardOutDate and CardFinalDate with the date from
            // CommonUtils.GetDate, Update takes both from the DTO.
            sql.Append(@",[CardOutDate] =  @CardOutDate,
    [CardFinalDate] =  @CardFinalDate,
    [CardCost] =  @CardCost");
            if (dto.BankOutDate != null && dto.BankOutDate.Trim() != "")
            {
                sql.Append(",[BankOutDate]=@BankOutDate");
            }
            if (dto.BankDelDate != null && dto.BankDelDate.Trim() != "")
            {
                sql.Append(",[BankDelDate]=@BankDelDate");
            }
            if (dto.DelMemo != null && dto.DelMemo.Trim() != "")
            {
                sql.Append(",[DelMemo]=@DelMemo");
            }
            if (dto.LockID != null && dto.LockID.Trim() != "")
            {
                // Only LockID is set here. Update changes neither sblockcode, which Add writes
                // alongside LockID, nor kbcardcode, which Add writes alongside BanKID.
                sql.Append(",[LockID]=@LockID");
            }
            if (dto.Platform != null && dto.Platform.Trim() != "")
            {
                sql.Append(",[Platform]=@Platform");
            }
            if (dto.Speed != null && dto.Speed.Trim() != "")
            {
                sql.Append(",[Speed]=@Speed");
            }
            if (dto.GPSOutDate != null && dto.GPSOutDate.Trim() != "")
            {
                sql.Append(",[GPSOutDate]=@GPSOutDate");
            }
            sql.Append(@",[TruckCompanyCode] =@TruckCompanyCode,
    [TruckCompany] = @TruckCompany,
    [TruckCompanyPhone] = @TruckCompanyPhone,
    [TruckCompanyAddr] = @TruckCompanyAddr");
            if (dto.OwnerCode != null && dto.OwnerCode.Trim() != "")
            {
                sql.Append(",[OwnerCode]=@OwnerCode");
            }
            sql.Append(",[CarOwner] = @CarOwner");
            if (dto.OwnerBank != null && dto.OwnerBank.Trim() != "")
            {
                sql.Append(",[OwnerBank]=@OwnerBank");
            }
            if (dto.OwnerBankCardCode != null && dto.OwnerBankCardCode.Trim() != "")
            {
                sql.Append(",[OwnerBankCardCode]=@OwnerBankCardCode");
            }
            if (dto.OwnerLinkMan != null && dto.OwnerLinkMan.Trim() != "")
            {
                sql.Append(",[OwnerLinkMan]=@OwnerLinkMan");
            }
            if (dto.OwnerLinkPhone != null && dto.OwnerLinkPhone.Trim() != "")
            {
                sql.Append(",[OwnerLinkPhone]=@OwnerLinkPhone");
            }
            if (dto.OwnerLinkAddr != null && dto.OwnerLinkAddr.Trim() != "")
            {
                sql.Append(",[OwnerLinkAddr]=@OwnerLinkAddr");
            }

            // WHERE CardID=@CardID limits the change to the one card whose ID the DTO carries; an
            // ID matching no row changes nothing.
            sql.Append(@",[Factory] =@Factory,
    [FactoryPhone] =@FactoryPhone,
    [FactoryAddr] = @FactoryAddr
WHERE CardID=@CardID
");
            // As in Add, all parameters are passed regardless of which optional fields made it
            // into SET, and the bool from ExecuteSql is returned unchanged.
            bool bResult = trans.ExecuteSql(
            sql.ToString(),
            "@CardTypeID", dto.CardTypeID,
            "@CardType",dto.CardType,
            "@Name",dto.NAME,
            "@CardIssueBank",dto.CardIssueBank,
            "@CardOutDate",dto.CardOutDate,
            "@CardFinalDate",dto.CardFinalDate,
            "@CardCost",dto.CardCost,
            "@TruckCompany",dto.TruckCompany,
            "@TruckCompanyPhone",dto.TruckCompanyPhone,
            "@TruckCompanyAddr",dto.TruckCompanyAddr,
            "@TruckCompanyCode", dto.TruckCompanyCode,
            "@CarOwner",dto.CarOwner,
            "@Factory",dto.Factory,
            "@FactoryPhone",dto.FactoryPhone,
            "@FactoryAddr",dto.FactoryAddr,
            "@CardID",dto.CardID,

            "@BanKID",dto.BanKID,
            "@SecondCardID",dto.SecondCardID,
            "@Memo",dto.Memo,
            "@TonScope",dto.TonScope,
            "@BankOutDate",dto.BankOutDate,
            "@BankDelDate",dto.BankDelDate,
            "@DelMemo",dto.DelMemo,
            "@LockID",dto.LockID,
            "@Platform",dto.Platform,
            "@Speed",dto.Speed,
            "@GPSOutDate",dto.GPSOutDate,
            "@OwnerLinkMan",dto.OwnerLinkMan,
            "@OwnerLinkPhone",dto.OwnerLinkPhone,
            "@OwnerLinkAddr",dto.OwnerLinkAddr,
            "@OwnerBank",dto.OwnerBank,
            "@OwnerBankCardCode",dto.OwnerBankCardCode,
            "@OwnerCode", dto.OwnerCode
            );
            SaveTypeSettings(dto.CardID, dto, trans);
            return bResult;
        }
        /// <summary>
        /// Loads one card by CardID into a CardTypeSetDTO, or returns null when no row matches.
        /// </summary>
        public CardTypeSetDTO GetCardInfo(string id)
        {
            StringBuilder sql = new StringBuilder();

            // Four columns are renamed in the result: BanKID as Banker, kbcardcode as YBanker,
            // sblockcode as YBLocker and gpsoutdate as yGPSOutDate. The row handed to
            // CardTypeSetDTO.Creator carries those names instead.
            sql.Append(@"
SELECT [CardID]--卡ID
      ,[TruckCompany]--运输公司
      ,[CardTypeID]--卡类型
      ,[CardType]--卡类型
      ,[Name] --卡名称
      ,[CardIssueBank]
      ,[CardOutDate]
      ,[CardFinalDate]
      ,[CardCost]
      ,[TruckCompanyPhone]
      ,[TruckCompanyAddr]
      ,[TruckCompanyCode]
      ,[CarOwner]
      ,[Factory]
      ,[FactoryPhone]
      ,[FactoryAddr]
      ,[InputDate]
      ,[Inputman]
      ,[Check]
      ,[Checkman]
      ,[CheckDate]
      ,[Deleteman]
      ,[CreateMan]
      ,[Del]
      ,[DelMan]
      ,[DelDate]
      ,[SecondCardID]
      ,[BanKID] as[Banker]
      ,[Memo]
      ,[TonScope]
      ,[BankOutDate]
      ,[BankDelDate]
      ,[DelMemo]
      ,kbcardcode as[YBanker]
      ,[LockID]
      ,sblockcode as[YBLocker]
      ,[Platform]
      ,[Speed]
      ,gpsoutdate as[yGPSOutDate]
      ,[GPSOutDate]
      ,[OwnerLinkMan]
      ,[OwnerLinkPhone]
      ,[OwnerLinkAddr]
      ,[OwnerBank]
      ,[OwnerBankCardCode]
      ,[OwnerCode]
  FROM [dbo].[Base_Card]
  where CardID=@CardID");
            // The query runs once here to test for a row and again below to read it, so the DTO is
            // built from the first row of the second result.
            if (DB.Select(sql.ToString(), "@CardID", id).Rows.Count > 0)
            {
                CardTypeSetDTO dto = CardTypeSetDTO.Creator(DB.Select(sql.ToString(), "@CardID", id).Rows[0]);
                ReadTypeSettings(dto);
                return dto;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 会员卡类型的设置列(同一行): LB 卡类别, NOFKNF/KLB 有效期及单位, MZ 售价, KF 卡费,
        /// FWZK/CPZK 服务/产品折扣, VM 最低充值, FWJF/CPJF 服务/产品积分倍率, ZSJF 注册积分,
        /// CKJF 充值积分倍率, SJBZ 逐月加减
        /// </summary>
        private void SaveTypeSettings(string id, CardTypeSetDTO dto, IDbTransaction trans)
        {
            trans.ExecuteSql(@"UPDATE Base_Card SET LB=@LB, NOFKNF=@NOFKNF, KLB=@KLB, MZ=@MZ, KF=@KF, FWZK=@FWZK, CPZK=@CPZK,
    VM=@VM, FWJF=@FWJF, CPJF=@CPJF, ZSJF=@ZSJF, CKJF=@CKJF, SJBZ=@SJBZ, ModifyDate=@ModifyDate, Operator=@Operator WHERE CardID=@CardID",
                "@LB", dto.CardLB, "@NOFKNF", Num(dto.LimitTime), "@KLB", dto.LimitType, "@MZ", Num(dto.Price), "@KF", Num(dto.CardCost),
                "@FWZK", Num(dto.SrvDiscount), "@CPZK", Num(dto.ProDiscount), "@VM", Num(dto.MinMoney), "@FWJF", Num(dto.SrvPointRate),
                "@CPJF", Num(dto.ProPointRate), "@ZSJF", Num(dto.RegisterPoint), "@CKJF", Num(dto.AddMoneyPointRate),
                "@SJBZ", Num(dto.UpdateValue), "@ModifyDate", ModifyDate, "@Operator", Operator, "@CardID", id);
        }

        private void ReadTypeSettings(CardTypeSetDTO dto)
        {
            DataTable dt = DB.Select(@"SELECT CardID, LB, NOFKNF, KLB, MZ, KF, FWZK, CPZK, VM, FWJF, CPJF, ZSJF, CKJF, SJBZ
    FROM Base_Card WHERE CardID=@CardID", "@CardID", dto.CardID);
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow row = dt.Rows[0];
            Func<string, string> text = col => row[col] == DBNull.Value ? "" : Convert.ToString(row[col]);
            dto.ID = dto.CardID;
            dto.CardLB = text("LB");
            dto.LimitTime = text("NOFKNF");
            dto.LimitType = text("KLB");
            dto.Price = text("MZ");
            dto.CardCost = text("KF");
            dto.SrvDiscount = text("FWZK");
            dto.ProDiscount = text("CPZK");
            dto.MinMoney = text("VM");
            dto.SrvPointRate = text("FWJF");
            dto.ProPointRate = text("CPJF");
            dto.RegisterPoint = text("ZSJF");
            dto.AddMoneyPointRate = text("CKJF");
            dto.UpdateValue = text("SJBZ");
        }

        /// <summary>
        /// 数值列的参数：空串为 null
        /// </summary>
        private static object Num(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? null : (object)decimal.Parse(value.Trim());
        }

        /// <summary>
        /// 获取所有的卡信息
        /// </summary>
        /// <returns></returns>
        public IList<ILookupDTO> GetCardsForLookup()
        {
            // Whole table with no filter or ORDER BY; CardID is aliased to ID for the lookup, with
            // Name and CarOwner alongside.
            return DB.SelectForLookup("SELECT CardID as ID, Name, CarOwner FROM Base_Card");
        }
        #endregion
    }
}
