/*
 * Writes DataTable or DataGridView contents as Excel XML spreadsheet (SpreadsheetML) files encoded
 * in gb2312. It also reads such XML spreadsheets, or .xls workbooks, into DataSets. The
 * single-table OutXML overloads build a column header tree in a throwaway TreeView and hand it,
 * with the table, to the list overload. That overload writes blank title rows, then one row per
 * header-tree level, then the data rows. Recursive TreeNode helpers supply the leaf count, the
 * depth and the per-level header cells. ImportExcelXML scans the XML forward-only: the first row
 * of each table defines the columns (without headers it is also the first data row) and the rows
 * after it become data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Data.OleDb;
using System.Xml;

namespace WelteLor.Common
{
    public  class ExcelOpt
    {
        public const int MaxRowsCountPerPage = 65536;      //每页的最大行数

        private static int m_iColIndex;

        // 导出表格到xml文件 
        /// <summary>
        /// 导出表格到xml文件 
        /// </summary>
        /// <param name="dt">数据</param>
        /// <param name="strFileName"></param>
        /// <param name="iTitleLineCount">标题行数</param>
        public static void OutXML(DataTable dt, string strFileName, int iTitleLineCount = 0)
        {
            // Each column becomes a root node with one child of the same name, labelled with
            // ColumnName rather than Caption. The first root therefore has one leaf at depth 2,
            // and the list overload writes two header-level rows.
            List<DataTable> dt1List = new List<DataTable>();
            List<TreeNodeCollection> tnColumnsInfoList = new List<TreeNodeCollection>() ;
            // A null table returns before any file is created.
            if (dt == null)
                return;

            TreeView tv = new TreeView();

            // 生成表头树
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                TreeNode tn1 = new TreeNode(dt.Columns[i].ColumnName);
                TreeNode tn2 = new TreeNode(dt.Columns[i].ColumnName);
                tn1.Nodes.Add(tn2);
                tv.Nodes.Add(tn1);
            }

            dt1List.Add(dt);
            tnColumnsInfoList.Add(tv.Nodes);

            // Wraps the table and tree in one-element lists, the shape the list overload reads
            // through index 0.
            ExcelOpt.OutXML(dt1List, tnColumnsInfoList, strFileName, iTitleLineCount);
        }
        public static void OutXML(DataTable dt,TreeNodeCollection tn,string strFileName)
        {
            // A non-empty tree is used by cloning each root into a new TreeView, since a TreeNode
            // already in a tree cannot be added to another. Otherwise the same
            // one-child-per-column tree is built, here from column captions. A null table with an
            // empty tree yields an empty node list.
            List<DataTable> dt1List = new List<DataTable>();
            List<TreeNodeCollection> tnColumnsInfoList = new List<TreeNodeCollection>();
            //如果表头树为空, 构造最简单的表头树
            TreeView tv = new TreeView();
            if (tn == null || tn.Count == 0)
            {
                if (dt != null)
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        TreeNode tn1 = new TreeNode(dt.Columns[i].Caption);
                        TreeNode tn2 = new TreeNode(dt.Columns[i].Caption);

                        tn1.Nodes.Add(tn2);
                        tv.Nodes.Add(tn1);
                    }
                }
            }
            else
            {
                //列表头树直接赋值
                foreach (TreeNode node in tn)
                    tv.Nodes.Add((TreeNode)node.Clone());
            }

            dt1List.Add(dt);
            tnColumnsInfoList.Add(tv.Nodes);

            // This overload never writes title rows.
            ExcelOpt.OutXML(dt1List, tnColumnsInfoList, strFileName, 0);
        }

        // 输出表格到xml文件
        /// <summary>
        ///输出表格到xml文件 
        /// </summary>
        /// <param name="dtList">数据</param>
        /// <param name="dtListColumnsInfo">含区域及列头信息的数据</param>
        /// <param name="strFileName">要输出的文件名</param>
        /// <param name="iTitleLineCount">标题行数</param>
        public static void OutXML(List<DataTable> dtList, List<TreeNodeCollection> tnColumnsInfoList, string strFileName, int iTitleLineCount)
        {            
            // Writes one worksheet: iTitleLineCount empty rows, then iColsHeadLevel header rows,
            // then the data rows of every table in dtList, in order. Only element 0 of each list
            // sizes the header. Both lists must have at least one element, or the indexing below
            // throws.
            int iTitleHeadCount = 0;        //标题区域单元格高度
            int iColsHeadCount = 0;     //列头区列数
            int iColsHeadLevel = 0;     //列头区行数
            int iTotalCols = 0;//输出列的总列数

            DataTable dt;

            //计算记录行数
            int iTotalRows = 0;            
            // Sums rows over all non-null tables. Null entries are also skipped by both writing
            // loops.
            for (int i = 0; i < dtList.Count; i++)
            {
                if (dtList[i] != null)
                    iTotalRows += dtList[i].Rows.Count;     
            }
            
            //给输出列的列数赋值
            if (dtList[0] != null)
                iTotalCols = dtList[0].Columns.Count;

            //获取第一组表头信息
            TreeNodeCollection tn = tnColumnsInfoList[0];

            // A null first tree leaves both the title count and the header-level count at 0, so no
            // blank title rows and no header rows are written, whatever iTitleLineCount says.
            if (tn != null)
            {
                //标题区域单元格高度
                iTitleHeadCount = iTitleLineCount;

                //列头区列数及行数
                if (tn.Count > 0)
                {
                    // Leaf count and depth come from the first root only. For the auto-built tree
                    // that root has one leaf at depth 2, which gives two header rows. Deeper roots
                    // later in the collection do not change the row count.
                    iColsHeadCount = GetLeafCount(tn[0]);
                    int iLevel = 0;
                    GetMaxLevel(tn[0], ref iLevel);
                    iColsHeadLevel = iLevel;
                }
            }

            //输出预定义XML文件
            StreamWriter sw = new StreamWriter(strFileName, false, Encoding.GetEncoding("gb2312"));

            //预定义XML语法
            sw.WriteLine("<?xml version=\"1.0\" encoding=\"gb2312\"?>");
            // The writer was opened with append false, so an existing file is overwritten. Its
            // gb2312 encoding matches the XML declaration above. The mso-application instruction
            // asks Windows to open the file with Excel.
            sw.WriteLine("<?mso-application progid=\"Excel.Sheet\"?>");
            sw.WriteLine("<ss:Workbook xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            sw.WriteLine("<ss:Worksheet ss:Name=\"datatable\">");
            sw.WriteLine("<ss:Table ss:DefaultRowHeight=\"15\">");

            //标题区域单元格高度
            for (int i = 0; i < iTitleHeadCount; i++)
            {
                // Title rows are written with no cells, reserving iTitleHeadCount rows above the
                // header.
                sw.WriteLine("<ss:Row>");
                sw.WriteLine("</ss:Row>");
            }

            //如果由列头信息
            if (tnColumnsInfoList!=null && tnColumnsInfoList.Count > 0 && tnColumnsInfoList[0]!=null)
            {
                //循环生成excel
                for (int j = 0; j < iColsHeadLevel; j++)
                {
                    // For header level j, each table contributes the j-th level string from all
                    // roots of its tree or, when it has no tree, one String cell per column
                    // caption of that table.
                    sw.WriteLine("<ss:Row>");

                    for (int i = 0; i < dtList.Count; i++)
                    {
                        if (tnColumnsInfoList.Count > i && tnColumnsInfoList[i] != null && tnColumnsInfoList[i].Count > 0)
                        {
                            List<string> stringList = new List<string>();
                            // The level strings are rebuilt for every j and i. GetTreeNodeInfo
                            // appends the cell of each node at depth d to element d, so element j
                            // holds all depth-j cells under the roots of that tree.
                            for (int r = 0; r < tnColumnsInfoList[i].Count; r++)
                                GetTreeNodeInfo(tnColumnsInfoList[i][r], 0, ref stringList);
                            // A level past the tree's depth has no element, so nothing from the
                            // tree is written for it.
                            if (stringList != null && stringList.Count > j && stringList[j] != null)
                            {
                                sw.WriteLine(stringList[j].ToString());
                            }
                        }
                        else if (dtList.Count > i && dtList[i] != null)
                        {
                            dt = dtList[i];
                            for (int k = 0; k < dt.Columns.Count; k++)
                            {
                                // 输出列头信息                                
                                sw.WriteLine("<ss:Cell>");
                                sw.WriteLine("<ss:Data ss:Type=\"String\">" + System.Security.SecurityElement.Escape(dt.Columns[k].Caption) + "</ss:Data>");
                                sw.WriteLine("</ss:Cell>");
                            }
                        }
                    }
                    sw.WriteLine("</ss:Row>");
                }

                
            }

            // Data rows follow the header in dtList order, with no separator between tables. Each
            // row gets one cell per column of its own table.
            for (int i = 0; i < dtList.Count; i++)
            {
                if (dtList.Count > i && dtList[i] != null)
                {
                    dt = dtList[i];
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        //数据行
                        sw.WriteLine("<ss:Row>");
                        DataRow dr = dt.Rows[j];
                        for (int k = 0; k < dt.Columns.Count; k++)
                        {
                            sw.WriteLine("<ss:Cell>");
                            //获得数据强类型
                            string strColumnsType = "String";
                            try
                            {
                                // Maps the CLR type name to an ss:Type. Byte, Int32, Int64 and
                                // Single become Number, and DateTime stays DateTime. Every other
                                // type, Decimal and Double included, is written as String.
                                switch (dt.Columns[k].DataType.ToString())
                                {
                                    case "System.Byte":
                                    case "System.Int32":
                                    case "System.Int64":
                                    case "System.Single":
                                        strColumnsType = "Number";
                                        break;
                                    case "System.DateTime":
                                        strColumnsType = "DateTime";
                                        break;
                                }
                            }
                            catch
                            {
                                // If reading the column type throws, the cell falls back to
                                // String.
                                strColumnsType = "String";
                            }
                            // The cell text is whatever ToString returns, with dates in ISO form,
                            // so DBNull gives an empty Data element.
                            string strValue = (dr[k] is DateTime) ? ((DateTime)dr[k]).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) : dr[k].ToString();
                            sw.WriteLine("<ss:Data ss:Type=\"" + strColumnsType + "\">" + System.Security.SecurityElement.Escape(strValue) + "</ss:Data>");
                            sw.WriteLine("</ss:Cell>");
                        }
                        sw.WriteLine("</ss:Row>");
                    }
                }
            }
            //预定义XML语法
            sw.WriteLine("</ss:Table>");
            sw.WriteLine("</ss:Worksheet>");
            sw.WriteLine("</ss:Workbook>");

            //关闭此对象
            sw.Flush();
            sw.Close();
            sw.Dispose();
        }

        //输出表格到XML文件

        /// <summary>
        /// 导出表格到xml文件
        /// </summary>
        /// <param name="dg">要导出的带格DataGridView控件</param>
        /// <param name="strFileName">导出的文件名</param>
        public static void OutXML(DataGridView dg, string strFileName)
        {
            //输出文件
            StreamWriter sw = new StreamWriter(strFileName, false, Encoding.GetEncoding("gb2312"));

            //预定义XML语法
            sw.WriteLine("<?xml version=\"1.0\" encoding=\"gb2312\"?>");
            // Writes the grid as one worksheet: a single header row of HeaderText values, then one
            // row per grid row with one cell per grid cell. Every column and row in the grid's
            // collections is written, visible or not. Cells are typed with the same mapping as the
            // table overload, but from each cell's ValueType.
            sw.WriteLine("<?mso-application progid=\"Excel.Sheet\"?>");
            sw.WriteLine("<ss:Workbook xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            sw.WriteLine("<ss:Worksheet ss:Name=\"datatable\">");
            sw.WriteLine("<ss:Table ss:DefaultRowHeight=\"15\">");

            sw.WriteLine("<ss:Row>");

            //生成列头信息
            foreach (DataGridViewColumn dgColumn in dg.Columns)
            {
                sw.WriteLine("<ss:Cell>");
                sw.WriteLine("    <ss:Data ss:Type=\"String\">" + System.Security.SecurityElement.Escape(dgColumn.HeaderText) + "</ss:Data>");
                sw.WriteLine("</ss:Cell>");
            }

            sw.WriteLine("</ss:Row>");

            //生成数据行
            foreach (DataGridViewRow dgRow in dg.Rows)
            {
                sw.WriteLine("<ss:Row>");
                foreach (DataGridViewCell dgCell in dgRow.Cells)
                {
                    //获得数据强类型
                    string strColumnsType = "String";
                    try
                    {
                        // If reading ValueType or its name throws, the catch keeps the String
                        // type.
                        switch (dgCell.ValueType.ToString())
                        {
                            case "System.Byte":
                            case "System.Int32":
                            case "System.Int64":
                            case "System.Single":
                                strColumnsType = "Number";
                                break;
                            case "System.DateTime":
                                strColumnsType = "DateTime";
                                break;
                        }
                    }
                    catch
                    {
                        strColumnsType = "String";
                    }
                    sw.WriteLine("<ss:Cell>");
                    // Convert.ToString turns a null Value into an empty string, so empty cells
                    // give empty Data elements; dates are written in ISO form.
                    string strValue = (dgCell.Value is DateTime) ? ((DateTime)dgCell.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) : Convert.ToString(dgCell.Value);
                    sw.WriteLine("<ss:Data ss:Type=\"" + strColumnsType + "\">" + System.Security.SecurityElement.Escape(strValue) + "</ss:Data>");
                    sw.WriteLine("</ss:Cell>");
                }

                sw.WriteLine("</ss:Row>");
            }


            //预定义XML语法
            sw.WriteLine("</ss:Table>");
            sw.WriteLine("</ss:Worksheet>");
            sw.WriteLine("</ss:Workbook>");

            //关闭此对象
            sw.Flush();
            sw.Close();
            sw.Dispose();
        }

        //获取带格内容
        private static string GetColumnData(Object tn)
        {
            // Casts the argument to TreeNode, so any other object throws InvalidCastException. The
            // node text is wrapped in an HTML table cell ending in a newline.
            return "<Td>" + ((TreeNode)tn).Text + "</Td>" + "\n";
        }

        // 输出一行表头标题信息,适用于表头树信息转换为html代码
        
        /// <summary>
        /// 获取TreeNode的数据信息（方法名不准确）--根据tn输出树结构到一个表格诸行内
        /// </summary>
        /// <param name="tn">TreeNode节点，从最顶层输入</param>
        /// <param name="iDeep">深度，第一层为0，以此类推</param>
        /// <param name="strInfoList">输出的各层信息集合，要搜集此方法执行后的所有层的信息才是无树的表格信息</param>
        /// <returns>树的一层html信息</returns>
        private static String GetTreeNodeInfo(object tn, int iDeep, ref List<string> strInfoList)
        {
            //获得树本层信息                
            String strReturn = "<ss:Cell ss:MergeDown=\"" + (GetLeafCount(tn) - 1).ToString() + "\">" + "\n" + 
                               "    <ss:Data ss:Type=\"String\">" + System.Security.SecurityElement.Escape(((TreeNode)tn).Text) + "</ss:Data>" + "\n" + 
                               "</ss:Cell>" + "\n" ;

            //给各层信息集赋值
            if (strInfoList == null)
                strInfoList = new List<string>();
                                
            // Pre-order walk: each node's cell is appended to the string at index iDeep, so after
            // the walk element d holds every depth-d cell from left to right. Children are visited
            // straight after their parent, so depth d+1 is reached only once element d exists, and
            // one Add per new level is enough. MergeDown is the leaf count minus one: a node over
            // three leaves gives 2, a leaf gives 0.
            if (strInfoList.Count <= iDeep)
                strInfoList.Add(string.Empty);

            // Always true after the Add above, so the cell is appended to its level.
            if (strInfoList.Count > iDeep)
                strInfoList[iDeep] = strInfoList[iDeep] + strReturn;

            //获取孩子树的信息
            for (int i = 0; i < ((TreeNode)tn).Nodes.Count; i++)
            {
                GetTreeNodeInfo(((TreeNode)tn).Nodes[i], iDeep + 1, ref strInfoList);
            }

            // Returns only this node's own cell. The per-level result is in strInfoList.
            return strReturn;           //返回结点本身信息
        }

        // 获取树（广度）的最大宽度，适用于表头树信息转换为html代码中
        
        /// <summary>
        /// 获取树（广度）的最大宽度
        /// </summary>
        /// <param name="tn">树节点，从root节点输入（包括root节点本身）</param>
        /// <returns>树树形集构中的叶子节点数</returns>
        private static int GetLeafCount(object tn)
        {
            //递归获取树叶节点个数
            int iLeafCount = 0;            
            // Counts recursively: a childless node counts 1, any other node the sum over its
            // children. A root with two children, one a leaf and the other with three leaf
            // children, gives 1 + 3 = 4.
            if (((TreeNode)tn).Nodes.Count > 0)
            {
                for (int i = 0; i < ((TreeNode)tn).Nodes.Count; i++)
                {
                    iLeafCount += GetLeafCount(((TreeNode)tn).Nodes[i]);
                }
            }
            else
                iLeafCount += 1;            //如果树节点的子节点为0个，则为叶子节点
            
            return iLeafCount;            //返回叶子节点数
        }

        // 获取树（深度）的层数，适用于表头树信息转换为html代码中
        private static void GetMaxLevel(object tn, ref  int iMaxLevel)
        {
            //深度优先方法获取树的深度
            if (((TreeNode)tn).Nodes.Count <= 0)     //如果当然节点的孩子树为0
            {
                // Level is 0 for a node directly in a TreeView's collection and rises by one per
                // parent. It is measured from the top of the tree, not from the node passed in.
                // Level + 1 is the number of rows down to this leaf, and the largest value over
                // all leaves is kept. The caller must start iMaxLevel at 0.
                if (iMaxLevel < ((TreeNode)tn).Level + 1)
                    iMaxLevel = ((TreeNode)tn).Level + 1;      //获取当前节点的最大节点树          
            }

            //获取树下最大节点数-- 深度优先方法
            for (int i = 0; i < ((TreeNode)tn).Nodes.Count; i++)
            {
                GetMaxLevel(((TreeNode)tn).Nodes[i], ref iMaxLevel);
            }
        }

        /// <summary>
        /// 导入XLS文件（包括工作博中所有的表格），返回一个DataSet对象
        /// </summary>
        /// <param name="FileName">要导入XLS表的文件名（包括绝对路径）</param>
        /// <param name="hasHeaders">true:第一行为头行</param>
        /// <returns>返回DataSet对象</returns>
        private static DataSet ImportExcelXLS(object FileName, bool hasHeaders)
        {
            //查看文件是否存在，如果不存在触发事件，并返回
            if (!File.Exists(Convert.ToString(FileName)))
            {
                // Checking first means a missing file gives this message instead of an OLE DB
                // error.
                throw (new Exception("The File Selected doesn't Exist"));
            }

            //创建联接Jet数据库的连接适配器
            string HDR = hasHeaders ? "YES" : "NO";
            // Uses the Jet 4.0 OLE DB provider with the Excel 8.0 format, which reads .xls
            // workbooks and is available only to 32-bit processes. HDR tells whether the first row
            // names the columns. IMEX=1 makes Jet read mixed-type columns as text.
            string strConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FileName + ";" + "Extended Properties=\"Excel 8.0;HDR=" + HDR + ";IMEX=1\"";

            OleDbDataAdapter myAdapterSchema;
            OleDbConnection myConn;

            //获取表的Schema信息
            myConn = new OleDbConnection(strConnection);
            try
            {
                myConn.Open();
                // The Tables schema has one row per readable table in the workbook, with its name in
                // TABLE_NAME.
                DataTable dt = myConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                //遍历表Schema信息，并将表数据添加到返回的DataSet中
                DataSet ds = new DataSet();
                foreach (DataRow r in dt.Rows)
                {
                    // Names already ending in $ are selected as they are; any other name gets a $
                    // appended in the query.
                    if (r["TABLE_NAME"].ToString().EndsWith("$"))
                        myAdapterSchema = new OleDbDataAdapter("select * from [" + r["TABLE_NAME"] + "]", myConn);
                    else
                        myAdapterSchema = new OleDbDataAdapter("select * from [" + r["TABLE_NAME"] + "$]", myConn);

                    // Each table is filled under its schema name, so a sheet named S yields a
                    // DataTable named S$.
                    myAdapterSchema.Fill(ds, r["TABLE_NAME"].ToString());
                }

                return ds;
            }
            finally
            {
                myConn.Close();
            }
        }


        /// <summary>
        /// 导入XML表格
        /// </summary>
        /// <param name="strFileName">文件名（包括绝对路径信息）</param>
        /// <param name="iTitleLineCoount">标题的行数</param>
        /// <param name="hasHeaders">true:第一行为头行</param>
        /// <param name="autoDetectColumnType">是否自动侦测列数据类型</param>
        /// <returns></returns>
        public static DataSet ImportExcelXML(string strFileName, int iTitleLineCoount, bool hasHeaders, bool autoDetectColumnType)
        {
            // Reads the file forward-only with one XmlReader. Each pass of the outer loop starts a
            // new DataTable at the next Row element. That row defines the columns, the rows up to
            // the end of its Table become data, and the table is kept only if it received at least
            // one row. The loop ends when no further Row is found, so each worksheet with data
            // gives one table.
            DataSet resultDataset = new DataSet();
            XmlReader reader;
            try
            {
                // Any failure to create the reader is replaced by this message, and the original
                // exception is dropped.
                reader = XmlReader.Create(strFileName);
            }
            catch
            {
                throw new Exception("文件不存在或无法打开该文件,请确认该文件未打开");
            }

            //方法内部类型格式枚举
            #region ColumnType的定义

            Hashtable dataTypes = new Hashtable();
            // Maps ss:Type values to column types, with Number becoming Decimal. A type missing
            // from this table makes the lookup return null, and unboxing null to ColumnType throws
            // NullReferenceException.
            dataTypes.Add("String", new ColumnType(typeof(System.String)));
            dataTypes.Add("Number", new ColumnType(typeof(System.Decimal)));
            dataTypes.Add("Int64", new ColumnType(typeof(System.Int64)));
            dataTypes.Add("Decimal", new ColumnType(typeof(System.Decimal)));
            dataTypes.Add("Boolean", new ColumnType(typeof(System.Boolean)));
            dataTypes.Add("DateTime", new ColumnType(typeof(System.DateTime)));

            #endregion

            //表格属性所在的命名空间
            string ssNamespace = "urn:schemas-microsoft-com:office:spreadsheet";

            try
            {
            //循环读取数据行
            while (true)
            {
                DataRow row;

                //创建表格
                DataTable resultTable = new DataTable();

                //获取空白行，并确认是否有表经存在
                while (reader.Read() && (reader.NodeType != XmlNodeType.Element || reader.LocalName != "Row")) ;

                // Names are compared by local name, so Row, Cell, Data and Table elements are
                // recognised with or without a prefix. If the document ends before
                // another Row start tag, the loop stops and the tables gathered so far are
                // returned.
                if (reader.NodeType != XmlNodeType.Element || reader.LocalName != "Row")
                    break;

                //添加列并付类型
                int columnNumber = 0;
                // columnNumber is the 1-based target column, and aTriggerColumnNumber is the last
                // position used. A cell without ss:Index takes the next position. A cell with
                // ss:Index 5 goes to column 5 and continues counting from there.
                int aTriggerColumnNumber = 0;
                string columnName, columnType;
                string strIndex;
                // Without headers, the defining row's texts by column, added as the first data row.
                Hashtable firstRow = new Hashtable();

                // Reads the defining row up to its end tag, or up to the Table end tag; only Cell
                // and Data elements are acted on.
                while (reader.Read() && (reader.NodeType != XmlNodeType.EndElement || !(reader.LocalName == "Row" || reader.LocalName == "Table")))
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.LocalName == "Cell")
                        {
                            //有ss:Index时按其定位列，否则顺序递增
                            strIndex = reader.GetAttribute("Index", ssNamespace);
                            if (strIndex != null)
                                columnNumber = aTriggerColumnNumber = Convert.ToInt32(strIndex);
                            else
                                columnNumber = ++aTriggerColumnNumber;
                        }
                        else if (reader.LocalName == "Data")
                        {
                            columnType = reader.GetAttribute("Type", ssNamespace);
                            // Steps onto the Data element's text node, whose Value is the header
                            // text.
                            reader.Read();
                            columnName = reader.Value;
                            // Pads with String columns named __n up to the target. With headers
                            // the pad stops one short, so the named column lands at columnNumber:
                            // a cell A, then a cell with Index 4 holding D, gives A, __2, __3, D.
                            // Without headers the pad reaches columnNumber itself, so the column
                            // exists before its type is set.
                            for (int i = resultTable.Columns.Count; i < (hasHeaders ? columnNumber - 1 : columnNumber); i++)
                                resultTable.Columns.Add(new DataColumn("__" + (i + 1), typeof(String)));
                            // With headers, the cell text names the column, typed from ss:Type
                            // only when autoDetectColumnType is set, otherwise String. Two cells
                            // with the same text make Columns.Add throw DuplicateNameException.
                            // Without headers, this row sets the column types and its values are
                            // kept for the first data row.
                            if (hasHeaders)
                            {
                                DataColumn dc = new DataColumn(columnName);
                                if (autoDetectColumnType)
                                    dc.DataType = ((ColumnType)dataTypes[columnType]).type;

                                resultTable.Columns.Add(dc);
                            }
                            else
                            {
                                resultTable.Columns[columnNumber - 1].DataType = ((ColumnType)dataTypes[columnType]).type;
                                firstRow[columnNumber - 1] = columnName == string.Empty ? (object)DBNull.Value : columnName;
                            }
                        }
                    }
                }
                
                // A row with no Data cells defines no columns, so this table is discarded and the
                // next Row becomes the defining row of a fresh table.
                if (resultTable.Columns.Count < 1)
                    continue;

                // Without headers the defining row is the first data row; each text is converted
                // by its column's type.
                if (!hasHeaders)
                {
                    row = resultTable.NewRow();
                    foreach (DictionaryEntry cell in firstRow)
                        row[(int)cell.Key] = cell.Value;
                    resultTable.Rows.Add(row);
                }

                // If the defining row ended at the Table end tag there are no data rows, and the
                // table is never added.
                if (reader.NodeType != XmlNodeType.EndElement || reader.LocalName != "Table")
                {
                    // A Row is taken as data only once rowNumber has reached iTitleLineCoount.
                    // rowNumber grows for each Row skipped below. With iTitleLineCoount 0, every Row
                    // after the defining row is data.
                    int rowNumber = 0;

                    //添加数据行
                    while (reader.Read() && (reader.NodeType != XmlNodeType.EndElement || reader.LocalName != "Table"))
                    {
                        //当节点到行位置时，如果不是标题头，添加行
                        if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "Row" && rowNumber >= iTitleLineCoount)
                        {
                            row = resultTable.NewRow();
                            // Positions restart for each data row, so cells are placed the same
                            // way as in the defining row.
                            aTriggerColumnNumber = 0;

                            //单行数据赋值
                            while (reader.Read() && (reader.NodeType != XmlNodeType.EndElement || reader.LocalName != "Row"))
                            {
                                //当节点到单元格位置赋值
                                if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "Cell")
                                {
                                    strIndex = reader.GetAttribute("Index", ssNamespace);
                                    if (strIndex != null)
                                        columnNumber = aTriggerColumnNumber = Convert.ToInt32(strIndex);
                                    else
                                        columnNumber = ++aTriggerColumnNumber;

                                    //空单元格无数据
                                    if (reader.IsEmptyElement)
                                        continue;
                                    
                                    // A self-closing Cell was skipped above, leaving the field
                                    // unset. The expected type comes from the column, not from the
                                    // cell's ss:Type, with System. removed, so System.Decimal
                                    // gives Decimal. A cell past the last defined column makes
                                    // this indexer throw IndexOutOfRangeException.
                                    columnType = resultTable.Columns[columnNumber - 1].DataType.ToString();

                                    columnType = columnType.Replace("System.", "");

                                    // Skips to the next node named Data; only a start tag leads to
                                    // a value being read.
                                    while (reader.Read() && (reader.LocalName != "Data" || (reader.NodeType != XmlNodeType.Element && reader.NodeType != XmlNodeType.EndElement)))
                                        ;
                                    if (reader.NodeType == XmlNodeType.Element)
                                    {
                                        // Each branch reads the text node after Data. Empty text
                                        // stores DBNull for String and DateTime and 0 for the other types. Text
                                        // that fails to parse raises an exception with a
                                        // conversion-error message.
                                        switch (columnType)
                                        {
                                            case "String":
                                                reader.Read();
                                                if (reader.Value == string.Empty)
                                                {
                                                    row[columnNumber - 1] = DBNull.Value;
                                                    break;
                                                }
                                                try
                                                {
                                                    row[columnNumber - 1] = reader.Value;
                                                }
                                                catch 
                                                {
                                                    throw (new Exception("单元格：" + reader.GetAttribute("Index") + "数据转换错误!"));
                                                }
                                                break;
                                            case "Decimal":
                                                reader.Read();
                                                if (reader.Value == string.Empty)
                                                {
                                                    row[columnNumber - 1] = 0;
                                                    break;
                                                }
                                                try
                                                {
                                                    row[columnNumber - 1] = decimal.Parse(reader.Value);
                                                }
                                                catch 
                                                {
                                                    throw (new Exception("单元格：" + reader.GetAttribute("Index") + "数据转换错误!"));
                                                }
                                                break;
                                            case "Int64":
                                                reader.Read();
                                                if (reader.Value == string.Empty)
                                                {
                                                    row[columnNumber - 1] = 0;
                                                    break;
                                                }
                                                try
                                                {
                                                    row[columnNumber - 1] = Int64.Parse(reader.Value);
                                                }
                                                catch
                                                {
                                                    throw (new Exception("单元格：" + reader.GetAttribute("Index") + "数据转换错误!"));
                                                }
                                                break;
                                            case "Boolean":
                                                reader.Read();
                                                if (reader.Value == string.Empty)
                                                {
                                                    row[columnNumber - 1] = 0;
                                                    break;
                                                }
                                                try
                                                {
                                                    row[columnNumber - 1] = Boolean.Parse(reader.Value);
                                                }
                                                catch 
                                                {
                                                    throw (new Exception("单元格：" + reader.GetAttribute("Index") + "数据转换错误!"));
                                                }
                                                break;
                                            case "DateTime":
                                                reader.Read();
                                                if (reader.Value == string.Empty)
                                                {
                                                    row[columnNumber - 1] = DBNull.Value;
                                                    break;
                                                }
                                                try
                                                {
                                                    // The parsed date is stored as text in yyyy-MM-dd
                                                    // HH:mm:ss form, so fractions of a second are
                                                    // dropped before the column receives it.
                                                    row[columnNumber - 1] = DateTime.Parse(reader.Value).ToString("yyyy-MM-dd HH:mm:ss");
                                                }
                                                catch
                                                {
                                                    throw (new Exception("单元格：" + reader.GetAttribute("Index") + "数据转换错误!"));
                                                }
                                                break;
                                        }
                                    }
                                }
                            }

                            // Every data Row adds a row, even one whose cells were all empty.
                            resultTable.Rows.Add(row);
                        }
                        else if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "Row")
                        {
                            rowNumber += 1;
                        }
                    }
                    // MoveToElement only moves the reader when it sits on an attribute. The next
                    // outer pass resumes from the Table end tag and looks for a Row in a later
                    // worksheet.
                    reader.MoveToElement();
                    // Tables without rows are dropped. Kept tables are unnamed, so the data set
                    // gives them default names such as Table1.
                    if (resultTable.Rows.Count > 0)  //如果所做的表存在记录，才记录数据，否则不不记录
                        resultDataset.Tables.Add(resultTable);
                }
            }
            }
            finally
            {
                reader.Close();
            }

            return resultDataset;       //返回DataSet
        }

        //获取导入表中要确定的备用类型
        private static ColumnType getDefaultType()
        {
            // Always gives a String column type.
            return new ColumnType(typeof(System.String));
        }

        //获取导入表中要确定的备用类型
        private static ColumnType getType(object data)
        {
            // Gives a String column type whatever data holds.
            return new ColumnType(typeof(System.String));

        }

        //定义自定义的数据类型
        private struct ColumnType
        {
            //数据类型
            public Type type;
            //名称
            string name;
            
            //初始化：构造方法
            public ColumnType(Type type)
            {
                // Keeps the type and its short name, for example Decimal for System.Decimal.
                this.type = type;
                name = type.Name;
            }

            /// <summary>
            /// 赋值输入字符串
            /// </summary>
            /// <param name="input">输入字符串</param>
            /// <returns>类型化数据实例</returns>
            public object ParseString(string input)
            {
                // Int64 input is first parsed as UInt64, so a value above Int64.MaxValue, such as
                // 9223372036854775808, gets the range message instead of an OverflowException from
                // Int64.Parse. Other types go through Convert.ChangeType, which uses the current
                // culture.
                if (type == typeof(System.Int64))
                {
                    if (System.UInt64.Parse(input) <= System.Int64.MaxValue)
                        return System.Int64.Parse(input);
                    else
                        throw (new Exception("（赋值字符串）整形值超出范围"));
                }
                else
                    return Convert.ChangeType(input, type);
            }
            
        }
    }
}
