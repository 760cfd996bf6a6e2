/*
 * Builds the data objects that label printing uses for one warehouse document, keyed by its
 * document number dno. Each public method opens its own connection and sends a master query
 * together with its detail queries through Dapper's QueryMultiple. It reads the result sets back
 * in the same order the statements were joined with semicolons. When the master set is empty the
 * method returns null and does nothing more. Otherwise it overwrites or fills display fields in C#
 * from TagDAL lookups keyed by the system date, from the PrintImage section of the INI settings,
 * and from fixed values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WelteLor.DTO;
using WelteLor.DTO.ProductManagement;
using System.Windows.Forms;

namespace WelteLor.DAL
{
    /// <summary>
    /// Every method opens its own connection through helper and takes no transaction, so these
    /// reads never run inside a caller's transaction.
    /// </summary>
    public class Jxc_DanDAL : BaseDAL, IJxc_DanDAL
    {
        /// <summary>
        /// Null here; every query below names its own tables directly.
        /// </summary>
        protected override string TableName
        {
            get { return null; }
        }


        #region 出货标签
        /// <summary>
        /// Returns the check-label DTO for dno, or null when no jxc_dan row has that number. The
        /// master row is jxc_dan with left-joined supplier, department, country and order lookups,
        /// so a missing lookup leaves fields null instead of dropping the document. The detail rows
        /// are the packing-method specs.
        /// </summary>
        public ProductPrintsCheckDTO GetPrintProCheck(string dno)
        {
            using (var conn = helper.OpenConnection())
            {
                #region  sql  
                // The derived table y pairs each document with the product codes in its slots
                // no_spm1 to no_spm5, keeping a slot only when its cus_order_no is empty. UNION
                // names y's columns after the first branch, so y.no_spm1 holds the code from
                // whichever slot matched, and it removes duplicate pairs. Any left join that
                // matches several rows, y included, repeats the document row, and only the first
                // row read is kept.
                const string sqlmaster = @"
                                    select          r.cus_code as cusid,
			    	                                b.mc as cusname,
			    	                                g.mc as customorname,
			    	                                cy.mc as isoname,
						                            r.dno,
						                            r.date,
						                            r.type,
						                            r.code,
						                            r.order_no as cusno,
                                                    r3.spm,
                                                    r4.yz,
						                            r.bz,
						                            r.memo as remark,
						                            r.gys_code as gysno,
						                            r.local_code as localcode,
						                            o.oiqty,
						                            o.ovqty,
						                            o.ocqty,
						                            o.glqty,
						                            o.transferqty,
						                            o.adjustinqty,
                                                    c.attr1 as gylistno,
						                            convert(int,r.ch_code) as ch_code,
						                            r.pc_no as pcno,
						                            r.zsc_code as zscheck,
						                            r.wm_code as wmcheck,
                                                    r2.qty_order as orderqty,
                                                    r2.qty_pack as packqty,
                                                    r2.qty_deliver as deliverqty,
                                                    h.order_unit as orderunit,
                                                    h.pack_unit as packunit,
                                                    h.deliver_unit as deliverunit,
                                                    h.pack_pcs as packpcs,
                                                    h.deliver_pcs as deliverpcs
			    from		    jxc_dan r
			    left join	    Base_gysDal c					        on c.gys_code = r.gys_code
			    left join	    base_department b				        on r.cus_code=b.id
			    left join	    base_department g				        on c.department_id=g.id
			    left join	    Jxc_Dan_FlDal f					        on r.dno=f.dno
			    left join	    Jxc_Order_FlDAL m0				        on r.wg_no1=m0.fl_no
			    left join	    Jxc_Order_FlDAL m1				        on r.wg_no2=m1.fl_no
			    left join	    Jxc_Order_FlDAL m2				        on r.wg_no3=m2.fl_no
			    left join	    Jxc_Order_FlDAL m3				        on r.wg_no4=m3.fl_no
			    left join	    Jxc_Order_FlDAL m4				        on r.wg_no5=m4.fl_no
			    left join	    Base_ISO h						        on r.iso_code=h.id
			    left join	    Jxc_Dan_OPriceDal j				        on r.dno = j.dno
			    left join       base_iso cy on r.iso_code=cy.id
			    left join       (
					                select		r.no_spm1,r.dno 	
					                from		Jxc_Order_ProDal q
					                left join	jxc_danDal r          on r.no_spm1=q.no_spm
					                where		isnull(r.cus_order_no1,'')=''
					                union
					                select		r.no_spm2,r.dno
					                from		Jxc_Order_ProDal q
					                left join	jxc_danDal r          on r.no_spm2=q.no_spm
					                where		isnull(r.cus_order_no2,'')=''
					                union
					                select		r.no_spm3,r.dno
					                from		Jxc_Order_ProDal q
					                left join	jxc_danDal r          on r.no_spm3=q.no_spm
					                where		isnull(r.cus_order_no3,'')=''
					                union
					                select		r.no_spm4,r.dno
					                from		Jxc_Order_ProDal q
					                left join	jxc_danDal r          on r.no_spm4=q.no_spm
					                where		isnull(r.cus_order_no4,'')=''
					                union
					                select		r.no_spm5,r.dno
					                from		Jxc_Order_ProDal q
					                left join	jxc_danDal r          on r.no_spm5=q.no_spm
					                where		isnull(r.cus_order_no5,'')=''
				                )y						            on r.dno=y.dno
				left join	    Jxc_SpmDal r3					        on y.no_spm1=r3.spm
				left join	    jxc_spmDal r4					        on r4.spm=y.no_spm2
				left join       Jxc_Order_ProDal r2				        on r2.no_spm=y.no_spm1
                left join       jxc_dan_odalDal o                       on r.dno = o.dno
				
                where 1=1
                and r.dno=@dno
                ";

                // Takes Jxc_SpmFlDAL rows whose spm equals the same @dno value and keeps only
                // those whose Jxc_DmDAL name is 包装方式. The isnull test on the left-joined q also
                // drops rows that have no matching code.
                const string sqldetail = @"select r.*,q.name as typename
			                                    from Jxc_SpmFlDAL r
			                                    left join Jxc_DmDAL q on r.fl_code=q.code
			                                    where r.spm=@dno and isnull(q.name,'')='包装方式'
                                            ";

                #endregion

                //groupby 处理
                var model = conn.QueryMultiple(sqlmaster + ";" + sqldetail, new { dno });

                //主对像
                ProductPrintsCheckDTO result = model.Read<ProductPrintsCheckDTO>().FirstOrDefault();
                //从对像
                if (result == null)
                    return null;
                // The detail grid is read only after the master check, so it must stay second in
                // the joined SQL; reading out of order would map rows onto the wrong DTO type.
                result.details = model.Read<ProductPrintsCheckDetailDTO>().ToList();

                // These lookups replace the names the SQL selected. The customer name comes from
                // tag 客户代码 keyed by cusid, and the short partner name from tag 客商简称 keyed by
                // gysno, both as of the system date.
                result.cusname = TagDAL.GetTagValue("客户代码", MyPubDAL.GetSystemDate(), result.cusid).ToString();
                result.customorname = TagDAL.GetTagValue("客商简称", MyPubDAL.GetSystemDate(), result.gysno).ToString();
                // The customer standard code is the supplier's attr1 column, selected as gylistno.
                result.customorstandcode = result.gylistno;
                // isoname is both the key and the result, so this lookup is keyed by the country
                // name read from base_iso, not by the country code.
                result.isoname = TagDAL.GetTagValue("国家简称", MyPubDAL.GetSystemDate(), result.isoname).ToString();

                // No customer barcode is produced; the field is always an empty string.
                result.cusbarcode = "";

                // The photo path is the ImgFtpUrl setting followed directly by Photos/, the
                // customer id, the spmno already on the DTO and /1.jpg. The setting must therefore
                // end with its own separator: with X/, cusid C1 and spmno P2 the path is
                // X/Photos/C1/P2/1.jpg.
                result.ftp = Common.IniReadValue("PrintImage", "ImgFtpUrl");
                result.ftp += "Photos/" + result.cusid + "/" + result.spmno;
                result.ftp += "/1.jpg";

                //外箱唛头
                result.mtp = Common.IniReadValue("PrintImage", "ImgFtpUrl");
                // Same path as the photo but ending in /2.jpg; the base is read from the INI file
                // again rather than copied from ftp.
                result.mtp += "Photos/" + result.cusid + "/" + result.spmno;
                result.mtp += "/2.jpg";

                return result;
            }
        }

        /// <summary>
        /// Returns the stock-in label for dno, or null when the master query returns no row. It
        /// fills three parts: the master fields, the tag rows in details and the document lines in
        /// Details. Product and partner names then come from one of two lookups chosen by the
        /// document type, and a trailing entry is appended to details.
        /// </summary>
        public ProductPrintsInDTO GetPrintProIn(string dno)
        {
            using (var conn = helper.OpenConnection())
            {
                #region  sql            
                // The goods-in document (ProductInDoc, as ProductInSetForm saves it) with its
                // warehouse; typecode is its kind in the stock ledger StkFin (RK), or the
                // document's own type while no line has reached the ledger.
                const string sqlmaster = @"select d.DocumentID as dno, d.Date as date, r.RepositoryName as RepertoryName, r.DepartmentID as Branch,
                                     d.[User] as OptMan, convert(varchar(19), d.Date, 120) as OptTime, d.Remark as Des, '入库' as OptType,
                                     isnull((select max(f.BillType) from StkFin f where f.DNO = d.DocumentID), d.[Type]) as typecode
                             from ProductInDoc d left join Repository r on r.RepositoryID = d.RepositoryID
                             where d.DocumentID = @dno";

                // Tag rows from jxc_dan_fldal are returned only when the document's code has a
                // Jxc_Dm entry for Jxc_DanDAL and the row's flxm is Jxc_Dan. Because these tests
                // sit in an inner join, failing them yields no rows rather than nulls.
                const string sqldetail = @"select		c.px,c.memo,f.name as typename,c.tag_value,c.fl_code
			                                    from		jxc_dan a
			                                    left join	jxc_dan_fldal c on a.dno=c.dno
			                                    join		Jxc_Dm b on a.code=b.code  and c.flxm='Jxc_Dan' and b.hz='Jxc_DanDAL'
			                                    left join	Jxc_DmFl f on c.fl_code=f.code 
			                                    where a.dno=@dno order by flxm,px";

                // The document's lines (ProductIn) in the order saved, each with its product
                // (Base_Cp) and supplier (Base_Cj), as the slip's Details.
                const string sqldetail2 = @"select c.NAME as Name, c.DW as Unit, convert(varchar(20), p.Price) as Price,
                                                convert(varchar(20), p.Quantity) as Count, convert(varchar(20), p.Amount) as Sum, j.Name as Supplier
                                            from ProductIn p left join Base_Cp c on c.ID = p.ProductID left join Base_Cj j on j.ID = p.SupplierID
                                            where p.DocumentID = @dno order by p.ID";

                #endregion
                // The three result sets are read in the order the statements are joined: master,
                // then details, then Details.
                var model = conn.QueryMultiple(sqlmaster + ";" + sqldetail + ";" + sqldetail2, new { dno });

                //主对像
                ProductPrintsInDTO result = model.Read<ProductPrintsInDTO>().FirstOrDefault();
                //从对像
                if (result == null)
                    return null;

                result.details = model.Read<ProductPrintsInDetailDTO>().ToList();
                result.Details = model.Read<ProductPrintsInDTO.Items>().ToList();


                // Both sides are upper-cased, so the type matches JYThkjxt in any case. In this
                // branch the name comes from the jxc_spm row found by using stylno as its spm, and
                // the partner name from the BASE_GYS row whose code is that product's wldw.
                if (result.typecode.ToUpper() == ("JYThkjxt").ToUpper())
                {
                    var masterPro = @"select code,memo,wldw from  jxc_spm where spm=@spm";
                    var modelpro = conn.Query(masterPro, new { spm = result.stylno }).FirstOrDefault();
                    if (modelpro != null)
                    {
                        result.name = modelpro.memo;

                        var masterSup = @"select mc from BASE_GYS where gys_code=@gys_code";
                        var modelsup = conn.Query(masterSup, new { gys_code = (object)modelpro.wldw }).FirstOrDefault();
                        // When no BASE_GYS row matches, coname keeps the value it already had.
                        if (modelsup != null)
                            result.coname = modelsup.mc;
                    }

                }
                else
                {
                    // Every other type reads the first jxc_dan row for the document together with
                    // its base_gys supplier. Its memo becomes name and the supplier name becomes
                    // coname; when no row exists, both keep what the master query left.
                    var masterPro = @"select top 1 spm,b.memo as style,c.mc as cuname,c.gys_code as cuid, b.code from  jxc_dan b
                                      left join base_gys c on b.gys_code=c.gys_code
                                      where dno=@dno";
                    var modelpro = conn.Query(masterPro, new { dno }).FirstOrDefault();
                    if (modelpro != null)
                    {
                        result.name = modelpro.style;
                        result.coname = modelpro.cuname;
                    }
                }

                // The QR code content is the document number itself.
                result.qrcode = result.DNO;
                // With coname S1 and cusno P9 the mark is "S1 P9". A null coname leaves just a
                // leading space before cusno, because string concatenation treats null as empty.
                result.stylmark = result.coname + " " + result.cusno;

                // cplotno is cleared after the master query set it, so the entry appended below
                // always carries an empty fl_code, typename and tag_value.
                result.cplotno = "";

                //条码
                result.details.Add(new ProductPrintsInDetailDTO()
                {
                    fl_code = result.cplotno,
                    typename = "",
                    tag_value = result.cplotno
                });

                return result;
            }
        }

        /// <summary>
        /// Returns the stock-out slip for dno. It first tries the goods-out document with its
        /// lines. If that finds nothing, it falls back to the line table Jxc_dan_fsd for both master
        /// and details, and returns null only when both miss. It then replaces typename, builds the
        /// barcode list from the detail tag values and copies chosen positions into barcode1 to
        /// barcode7.
        /// </summary>
        public ProductPrintsOutDTO GetPrintProOut(string dno)
        {
            using (var conn = helper.OpenConnection())
            {
                #region  sql            
                // The goods-out document (StoreOutDoc, as ProductOutSetForm saves it): the warehouse
                // its lines left in the stock ledger StkFin (CK), its type (出库类型, typedeliver,
                // which becomes typename below), creator and handler.
                const string sqlmaster = @"select convert(varchar(20), d.dd_DocumentID) as DNO, convert(varchar(19), d.dd_Date, 120) as OptTime,
                                                r.RepositoryName as RepertoryName, r.DepartmentID as Branch, t.FieldContentName as OptType,
                                                t.FieldContentName as typedeliver, isnull(s.USER_NAME, s.USER_ID) as OptMan, isnull(u.USER_NAME, u.USER_ID) as [User]
                                            from StoreOutDoc d
                                            left join Repository r on r.StkID = (select max(f.STKID) from StkFin f where f.DNO = convert(varchar(20), d.dd_DocumentID) and f.BillType = 'CK')
                                            left join Base_SystemDictionary t on t.FieldCode = 'ProductOutDoc' and t.FieldContentCode = convert(varchar(10), d.dd_TypeItemID)
                                            left join BASE_USER s on s.USER_NO = d.dd_SuID left join BASE_USER u on u.USER_NO = d.dd_EmployeeID
                                            where convert(varchar(20), d.dd_DocumentID) = @dno";

                // Fallback master built from Jxc_dan_fsd lines with a left join to jxc_spm, so
                // lines without a product still return a row. stylno and style_no both come from
                // the line's spm, and the same pack and unit lookups apply.
                const string sqlmasterSpace = @"select			a.dno,
					                                            a.date,
					                                            a.code,
                                                                y.mc as typename,
                                                                z.shipping_no,
					                                            a.order_no as cusno,
					                                            a.iso_code,
					                                            a.spm as stylno,
					                                            n.cc_code as sizename,
					                                            n.memo as stylname,
					                                            m.colorno as colorname,
					                                            n.ysbs as cuscorname,
					                                            a.qty as piece,
					                                            a.unit_qty as pack,
					                                            q.type_code as typepack,
					                                            b.type_code as typedeliver,
					                                            a.ga_code as pasle,
					                                            case when isnull(a.cplot_no,'')='' then q.cplot_no else a.cplot_no end as cplotno,
					                                            a.user_id as userid,
					                                            a.qty_pack as packqty,
                                                                a.pack_unit as packunit,
                                                                a.qty_deliver as deliverqty,
                                                                a.deliver_unit as deliverunit,
                                                                a.spm as style_no
			
					                                            from Jxc_dan_fsd a 
					                                            left join jxc_spm n on a.spm=n.spm
					                                            left join jxc_dm m on n.col_code=m.code
					                                            left join (select t.dno,t.iso_code,max(ga_code) as ga_code,max(t.order_no) order_no,max(type_code) as type_code,max(cplot_no) as cplot_no from
						                                                (select dno,iso_code,max(ga_code) as ga_code,max(order_no) order_no,max(type_code) as type_code,max(cplot_no) as cplot_no from Jxc_DanPack group by dno,iso_code union
						                                                select dno,'',max(ga_code) as ga_code,max(order_no) order_no,max(type_code) as type_code,max(cplot_no) as cplot_no from Jxc_DanPack group by dno) t group by t.dno,t.iso_code
					                                                ) q on a.dno=q.dno 
                                                                    left join (select t.dno,t.iso_code,max(type_code) as type_code,max(cplot_no) as cplot_no from
						                                                (select dno,iso_code,max(type_code) as type_code,max(cplot_no) as cplot_no from Jxc_DanUnit group by dno,iso_code union
						                                                select dno,'',max(type_code) as type_code,max(cplot_no) as cplot_no from Jxc_DanUnit group by dno) t group by t.dno,t.iso_code) b on a.dno=b.dno 
					                                                left join Jxc_DmDAL y on y.code=(select max(d.type) from jxc_dan d where d.dno=a.dno)
                                                                    left join jxc_dan_dyDal z on z.dnoj=a.dno
                                                                    where   1=1 and a.dno =@dno ANd y.hz='Jxc_DanDAL'";

                // The document's lines (StoreProductOut) with their products (Base_Cp by CP_NO).
                const string sqldetail = @"select c.NAME as Name, c.DW as Unit, convert(varchar(20), p.dp_Money) as Price,
                                                convert(varchar(20), p.dp_Count) as Count, convert(varchar(20), p.dp_Moneys) as Sum
                                            from StoreProductOut p left join Base_Cp c on c.CP_NO = p.dp_Product_ID
                                            where convert(varchar(20), p.dp_ddID) = @dno order by p.dp_DetailID";

                // Fallback tag rows from Jxc_Dan_FSD in px order; memo is selected where the main
                // detail query selects note.
                const string sqldetailSpace = @"select		f.code,a.px,a.memo,f.name as typename,a.tag_value,a.fl_code
			                                    from Jxc_Dan_FSD a 
                                                left join Jxc_DmFl f on a.fl_code=f.code 
			                                    where dno=@dno order by px";
                #endregion

                ProductPrintsOutDTO result;
                // Master and tag rows come back in one round trip; the tag grid is read only in
                // the else branch, once the master is known to exist.
                var model = conn.QueryMultiple(sqlmaster + ";" + sqldetail, new { dno });

                //主对像
                result = model.Read<ProductPrintsOutDTO>().FirstOrDefault();
                //从对像
                if (result == null)
                {
                    //主表
                    model.Dispose();
                    model = conn.QueryMultiple(sqlmasterSpace, new { dno });
                    // The fallback statements run one at a time; if this master also returns
                    // nothing, the method returns null.
                    result = model.Read<ProductPrintsOutDTO>().FirstOrDefault();
                    if (result == null)
                        return null;
                    // sizename is blanked for fallback documents, whatever jxc_spm held.
                    result.sizename = string.Empty;

                    //明细
                    model = conn.QueryMultiple(sqldetailSpace, new { dno });
                    result.details = model.Read<ProductPrintsDetailDTO>().ToList();
                }
                else
                {
                    result.Details = model.Read<ProductPrintsOutDTO.Items>().ToList();
                }
                // Replaces the typename read from Jxc_DmDAL with the 出货方式 tag, looked up by the
                // unit type code typedeliver.
                result.typename = TagDAL.GetTagValue("出货方式", MyPubDAL.GetSystemDate(), result.typedeliver).ToString();

                result.cplotno1 = "";
                // barcode receives every detail tag_value in detail order, nulls included, so list
                // positions equal detail positions.
                result.barcode = new List<string>();

                //条码            
                foreach (ProductPrintsDetailDTO dtl in result.details)
                {
                    result.barcode.Add(dtl.tag_value);
                }
                // Each barcode field is set only when the list is longer than its guard, which
                // keeps the index in range. With 20 tag rows, barcode1 gets position 17 and
                // barcode2 position 14, while barcode3 to barcode7 keep their previous values.
                if (result.barcode.Count > 17)
                    result.barcode1 = result.barcode[17];
                if (result.barcode.Count > 14)
                    result.barcode2 = result.barcode[14];
                if (result.barcode.Count > 24)
                    result.barcode3 = result.barcode[24];
                if (result.barcode.Count > 36)
                    result.barcode4 = result.barcode[36];
                if (result.barcode.Count > 48)
                    result.barcode5 = result.barcode[48];
                if (result.barcode.Count > 61)
                    result.barcode6 = result.barcode[61];
                if (result.barcode.Count > 64)
                    result.barcode7 = result.barcode[64];

                // A null cplotno also passes this test. The entry is added after the barcode list
                // was built, so it appears in details but not in barcode. Its value is the
                // cplotno1 that was set to an empty string above.
                if(result.cplotno != "")
                {
                    result.details.Add(new ProductPrintsDetailDTO()
                    {
                        fl_code = "cplotno1",
                        typename = "",
                        tag_value = result.cplotno1
                    });
                }                

                return result;
            }
        }
        #endregion

        #region  标签优化
        /// <summary>
        /// Returns the allocation label for dno, or null when the master finds no row. Besides a
        /// jxc_spm product, the master needs at least one jxc_danPack row whose dn equals the
        /// document number, because that join is inner. The y.hz test sits in the same ON clause,
        /// so documents whose type lacks a Jxc_DmDAL entry for Jxc_DanDAL are dropped too.
        /// NetWeight is the unit table's qty_out.
        /// </summary>
        public ProductPrintsAllocateDTO GetPrintProAllocate(string dno)
        {
            using (var conn = helper.OpenConnection())
            {
                #region  sql            
                // The d subquery turns the document's jxc_PrintPh rows into one row of columns.
                // praddress0 to praddress3 take only the address with that exact ID, while
                // praddress4 to praddress8 take every ID at or above their number, so an address
                // with ID 6 feeds praddress4, 5 and 6. Messages are spread by ID over 0/3/6/9,
                // 1/4/7 and 2/5/8. Blanks become '' and MAX keeps the greatest string, so a column
                // fed by several rows holds the alphabetically last one.
                const string sqlmaster = @"select			a.dno,
					                                        a.date,
					                                        a.code,
                                                            y.mc as typename,
                                                            z.shipping_no,
					                                        a.order_no as cusno,
					                                        a.iso_code,
					                                        n.zp_code as stylno,
					                                        n.cc_code as sizename,
					                                        n.memo as stylname,
					                                        m.colorno as colorname,
					                                        n.ysbs as cuscorname,
					                                        a.qty as piece,
					                                        a.unit_qty as pack,
					                                        b.type_code as typedeliver,
                                                            a.pack_unit as deliver_unit,
                                                            b.qty_out as deliver,
					                                        case when isnull(a.cplot_no,'')='' then q.cplot_no else a.cplot_no end as cplotno,
					                                        a.user_id as userid,
					                                        a.qty_pack as packqty,
                                                            a.pack_unit as packunit,
                                                            a.qty_deliver as deliverqty,
                                                            a.deliver_unit as deliverunit,
                                                            a.style_name as style_no,
                                                            b.qty_out as NetWeight,
                                                            crateWgt as GrossWeight,
                                                            d.praddress0,
                                                            d.praddress1,
                                                            d.praddress2,
                                                            d.praddress3,
                                                            d.praddress4,
                                                            d.praddress5,
                                                            d.praddress6,
                                                            d.praddress7,
                                                            d.praddress8,
                                                            d.prmessage0,
                                                            d.prmessage1,
                                                            d.prmessage2,
                                                            QRCode,
                                                            Product
			
					                                        from jxc_dan a join jxc_spm n on a.code=n.spm 
					                                        left join jxc_dm m on n.col_code=m.code
					                                        left join (select t.dno,t.iso_code,max(ga_code) as ga_code,max(t.order_no) order_no,max(type_code) as type_code,max(cplot_no) as cplot_no from
						                                        (select dno,iso_code,max(ga_code) as ga_code,max(order_no) order_no,max(type_code) as type_code,max(cplot_no) as cplot_no from Jxc_DanPack group by dno,iso_code union
						                                        select dno,'',max(ga_code) as ga_code,max(order_no) order_no,max(type_code) as type_code,max(cplot_no) as cplot_no from Jxc_DanPack group by dno) t group by t.dno,t.iso_code
					                                        ) q on a.dno=q.dno 
                                                             left join (select t.dno,t.iso_code,max(type_code) as type_code,max(cplot_no) as cplot_no from
						                                        (select dno,iso_code,max(type_code) as type_code,max(cplot_no) as cplot_no from Jxc_DanUnit group by dno,iso_code union
						                                        select dno,'',max(type_code) as type_code,max(cplot_no) as cplot_no from Jxc_DanUnit group by dno) t group by t.dno,t.iso_code) b on a.dno=b.dno 
					                                        left join Jxc_DmDAL y on y.code=a.type
                                                            left join jxc_dan_dyDal z on z.dnoj=a.dno
                                                            join jxc_danPack p on a.dno=p.dn ANd y.hz='Jxc_DanDAL'
                                                            left join (
                                                                select dno,max(praddress0)as praddress0,max(praddress1)as praddress1,max(praddress2)as praddress2, max(praddress3)as praddress3,max(praddress4)as praddress4,
                                                                    max(praddress5)as praddress5,max(praddress6)as praddress6,max(praddress7)as praddress7,max(praddress8)as praddress8,max(prmessage0)as prmessage0,max(prmessage1)as prmessage1,max(prmessage2)as prmessage2 from (
                                                                select dno, 
                                                                case when praddressID=0 then praddress else '' end as praddress0,                                                
                                                                case when praddressID=1 then praddress else '' end as praddress1,
                                                                case when praddressID=2 then praddress else '' end as praddress2,
                                                                case when praddressID=3 then praddress else '' end as praddress3,
                                                                case when (praddressID=4 or praddressID>4) then praddress else '' end as praddress4,
                                                                case when (praddressID=5 or praddressID>5) then praddress else '' end as praddress5,
                                                                case when (praddressID=6 or praddressID>6) then praddress else '' end as praddress6,
                                                                case when (praddressID=7 or praddressID>7) then praddress else '' end as praddress7,
                                                                case when (praddressID=8 or praddressID>8) then praddress else '' end as praddress8,
                                                                case when prmessageID in(0,3,6,9) then prmessage else '' end as prmessage0 ,
                                                                case when prmessageID in(1,4,7) then prmessage else '' end as prmessage1,
                                                                case when prmessageID in(2,5,8) then prmessage else '' end as prmessage2
                                                                from jxc_PrintPh where dno=@dno)a group by dno
                                                                ) d on a.dno=d.dno
                                                            where   1=1 and a.dno =@dno";

                // Tag values are grouped by the Jxc_DmFl code, returned as fl_code, keeping the
                // greatest tag_value per code. The inner join to jxc_danPack means documents
                // without pack rows get no tags; extra pack rows only repeat rows that the
                // grouping collapses.
                const string sqldetailGoods = @"select		f.code as fl_code,max(a.tag_value)as tag_value from jxc_dan_fl a 
                                            left join Jxc_DmFl f on a.fl_code=f.code 
                                            join jxc_danPack b on a.dno=b.dn
			                                where a.dno=@dno group by f.code";
                #endregion


                ProductPrintsAllocateDTO result = new ProductPrintsAllocateDTO();
                //主表
                var model = conn.QueryMultiple(sqlmaster, new { dno });
                // The master runs alone; the tag query follows on the same connection only after
                // the null check.
                result = model.Read<ProductPrintsAllocateDTO>().FirstOrDefault();
                if (result == null)
                    return null;

                //条码
                result.fl00 = dno;
                var model1 = conn.QueryMultiple(sqldetailGoods, new { dno });
                result.mingxi = model1.Read<ProductPrintsDetailDTO>().ToList();
                // Each row sets the field named by its code. Codes other than fl2 to fl10 are
                // ignored, and a field with no row keeps its previous value.
                foreach (ProductPrintsDetailDTO dto in result.mingxi)
                {
                    if (dto.fl_code == "fl2")
                        result.fl2 = dto.tag_value;
                    if (dto.fl_code == "fl3")
                        result.fl3 = dto.tag_value;
                    if (dto.fl_code == "fl4")
                        result.fl4 = dto.tag_value;
                    if (dto.fl_code == "fl5")
                        result.fl5 = dto.tag_value;
                    if (dto.fl_code == "fl6")
                        result.fl6 = dto.tag_value;
                    if (dto.fl_code == "fl7")
                        result.fl7 = dto.tag_value;
                    if (dto.fl_code == "fl8")
                        result.fl8 = dto.tag_value;
                    if (dto.fl_code == "fl9")
                        result.fl9 = dto.tag_value;
                    if (dto.fl_code == "fl10")
                        result.fl10 = dto.tag_value;

                }

                // Start and end texts both come from the document date alone. StartM and EndtM
                // give month and day as two digits with 月 and 日, and StartDay and EndDay give the
                // two-digit day.
                result.StartM = result.date.ToString("MM月dd日");
                result.StartDay = result.date.ToString("dd");
                result.EndtM = result.date.ToString("MM月dd日");
                result.EndDay = result.date.ToString("dd");

                // typename becomes the 出货方式 tag for the unit type code, replacing the value the
                // SQL read.
                result.typename = TagDAL.GetTagValue("出货方式", MyPubDAL.GetSystemDate(), result.typedeliver).ToString();

                // The Chinese and English country names use the same iso_code key under two
                // different tags.
                result.isoname = TagDAL.GetTagValue("国家中文", MyPubDAL.GetSystemDate(), result.iso_code).ToString();
                result.isonameEn = TagDAL.GetTagValue("国家英文", MyPubDAL.GetSystemDate(), result.iso_code).ToString();
                result.cplotno1 = "";
                // coulorCode repeats the document number, and barcode is left as an empty list.
                result.coulorCode = dno;

                result.barcode = new List<string>();

                return result;
            }
        }
        #endregion

        #region  自身表组合
        /// <summary>
        /// Returns the name for a type code from JXC_DM, limited to JXC_DANDAL entries with an
        /// empty flag, or null when none matches; it opens and disposes its own connection.
        /// </summary>
        private string GetTypeNameByCode(string typeCode)
        {
            using (var conn = helper.OpenConnection())
            {
                const string sql = "SELECT NAME FROM JXC_DM WHERE CODE=@typeCode AND HZ='JXC_DANDAL' AND ISNULL(FLAG,'')=''";
                return conn.Query<string>(sql, new { typeCode }).FirstOrDefault();
            }
        }



        #endregion


    }
}
