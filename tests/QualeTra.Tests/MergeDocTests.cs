/*
 * Drives the bill-crediting window, MergeDocSetForm, by calling its private handlers through
 * reflection, then reads the shared database back with raw SQL to check what crediting walk-in
 * bills to a member card wrote. Each crediting test seeds its own card type, card row, bill in
 * jxc_dan and cash payment in Xs_Pay. It then runs btnQry_Click to find the card, tsbAdd_Click for
 * a new grid row, writes the bill number into column 7, runs CellButtonOnClick to look it up, and
 * finally runs tsbSave_Click. Message boxes opened by the handlers would block the test thread, so
 * a WinForms timer closes them. Its ticks still run because a modal box keeps pumping the same
 * thread's messages. The static login values are reset before every test.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using QualeTra.Base;
using QualeTra.Forms;
using WelteLor.DAL;
using Xunit;

namespace QualeTra.Tests
{
    /// <summary>
    /// xUnit runs classes in the same named collection one after another, so tests that share the
    /// database never run in parallel. IClassFixture hands one DatabaseFixture instance to every
    /// test in this class.
    /// </summary>
    [Collection("Database")]
    public class MergeDocTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so these static LoginUserInfo fields are set
        /// again before every test, whatever another class left in them.
        /// </summary>
        public MergeDocTests()
        {
            LoginUserInfo.UserID = "admin";
            LoginUserInfo.UserName = "admin";
            LoginUserInfo.Ufd = "001";
        }

        /// <summary>
        /// Each call opens and disposes its own connection. ExecuteScalar returns the first column
        /// of the first row, or null when no row matches. Convert.ToDecimal and Convert.ToInt32
        /// turn that null into 0, while a string comparison fails against it.
        /// </summary>
        private static object Scalar(string sql)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Seeding statements run on their own connection with no transaction opened here, so the
        /// window's own connections see the rows at once.
        /// </summary>
        private static void Execute(string sql)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        private static object Call(object form, string method, params object[] args)
        {
            // GetMethod with NonPublic | Instance reaches private handlers. A renamed handler
            // makes it return null, which throws NullReferenceException here. Exceptions thrown
            // inside the handler arrive wrapped in TargetInvocationException. Passing null, null
            // gives a two-element args array standing for sender and e.
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        // A walk-in bill of 80 paid in cash, credited to card 8001 (balance 100) as the window does
        // it: the card is found, the bill's number looked up in a new row, and the checked row
        // credited. The card holds 180 with one more top-up (a 充值 record for the bill) and one
        // more visit, the bill is the card's, and the walk-in's row and the 并账 entry are under it.
        [Fact]
        public void CreditingAWalkInBillPutsItsMoneyOnTheCardAndTheBillUnderIt()
        {
            // The card type row that the card's CARDTYPE column points at.
            Execute("INSERT INTO Base_Card (CardID, Name) VALUES ('ct-merge', '金卡')");
            // Card 8001 starts with a balance of 100 in store 001, the store set for the login.
            Execute(@"INSERT INTO Base_kh (ID, GUID, UFD, CARDNO, NAME, MOB, CARDTYPE, CARDSUM)
                VALUES ('kh-merge', 'kh-merge', '001', '8001', '张三', '13900000001', 'ct-merge', 100)");
            // A walk-in bill (cus_code 散客) totalling 80; its cus_code and card_id are what the
            // save is expected to rewrite.
            Execute(@"INSERT INTO jxc_dan (dno, date, type, cus_code, user_id, flag, sign_date, ufd, sum_money)
                VALUES ('2612180001', NOW(), 'TLT', '散客', 'admin', 'Y', NOW(), '001', 80)");
            // A cash (XJ) payment of 80 on the bill; after the lookup the test expects the row's
            // cXJ cell to show 80.00.
            Execute("INSERT INTO Xs_Pay (DNO, PAY_TYPE, AMOUNT, STATE) VALUES ('2612180001', 'XJ', 80, 1)");

            using (MergeDocSetForm form = new MergeDocSetForm())
            {
                // The grid and query box are private fields read by reflection; a renamed field
                // makes GetField return null and the cast line throw.
                DataGridView grid = (DataGridView)form.GetType().GetField("dgDatas", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                TextBox query = (TextBox)form.GetType().GetField("tbQryCardNo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // CreateControl creates the window's handles without showing it, so the handlers
                // run on a live control tree.
                form.CreateControl();
                query.Text = "8001";
                Call(form, "btnQry_Click", null, null);
                // The new row is addressed as Rows[0] below, and column 7 is its 输入单号 cell.
                Call(form, "tsbAdd_Click", null, null);
                grid.Rows[0].Cells[7].Value = "2612180001";
                // CellButtonOnClick is invoked with null arguments, so CurrentCell is the only
                // thing naming the cell being looked up.
                grid.CurrentCell = grid.Rows[0].Cells[7];
                Call(form, "CellButtonOnClick", null, null);
                // Formatting to two decimals makes the check independent of the numeric type the
                // cell holds; 80 reads "80.00".
                Assert.Equal("80.00", Convert.ToDouble(grid.Rows[0].Cells["cXJ"].Value).ToString("0.00"));

                // The window says the crediting is done in a message box; it is closed as it opens.
                using (Timer timer = new Timer { Interval = 100 })
                {
                    // Any open form other than the window under test is taken to be the message
                    // box. The loop breaks after one Close because closing a form changes
                    // Application.OpenForms, and going on enumerating it would throw.
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms)
                            if (open != form) { open.Close(); break; }
                    };
                    // The timer has to be running before the save, since tsbSave_Click does not
                    // return until its message box is closed.
                    timer.Start();
                    Call(form, "tsbSave_Click", null, null);
                }
            }

            // 100 before plus the bill's 80 gives 180.
            Assert.Equal(180m, Convert.ToDecimal(Scalar("SELECT CARDSUM FROM Base_kh WHERE ID = 'kh-merge'")));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT CKCS FROM Base_kh WHERE ID = 'kh-merge'")));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT XFCS FROM Base_kh WHERE ID = 'kh-merge'")));
            // The top-up log row is tied to the card's ID and to the bill number, and holds the
            // bill's 80.
            Assert.Equal(80m, Convert.ToDecimal(Scalar("SELECT SaveMoney FROM KH_CARD_LOG WHERE ClientID = 'kh-merge' AND LogType = '充值' AND DocNo = '2612180001'")));
            // The bill moves from the walk-in customer 散客 to card number 8001, and card_id takes
            // the card row's ID.
            Assert.Equal("8001", Scalar("SELECT cus_code FROM jxc_dan WHERE dno = '2612180001'"));
            Assert.Equal("kh-merge", Scalar("SELECT card_id FROM jxc_dan WHERE dno = '2612180001'"));
            // The walk-in's customer row hangs under the card through PARENT_CARD and has no card
            // number of its own; exactly one such row may exist.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Base_kh WHERE PARENT_CARD = '8001' AND CARDNO IS NULL")));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM TemSaleLog WHERE ClientID = 'kh-merge' AND LogType = '并账'")));
        }

        // A walk-in bill credited to card 8003 (balance 50) while the database refuses the walk-in's
        // customer row (the batch fails): the window says the crediting failed, and the card is not
        // credited either: its balance, top-ups and the bill stay as they were.
        [Fact]
        public void ACreditingWhoseBatchFailsPutsNoMoneyOnTheCard()
        {
            // Same seed shape as the first test: card 8003 with balance 50, and a walk-in bill of
            // 40 paid in cash.
            Execute("INSERT INTO Base_Card (CardID, Name) VALUES ('ct-fail', '金卡')");
            Execute(@"INSERT INTO Base_kh (ID, GUID, UFD, CARDNO, NAME, MOB, CARDTYPE, CARDSUM)
                VALUES ('kh-fail', 'kh-fail', '001', '8003', '王五', '13900000003', 'ct-fail', 50)");
            Execute(@"INSERT INTO jxc_dan (dno, date, type, cus_code, user_id, flag, sign_date, ufd, sum_money)
                VALUES ('2612180005', NOW(), 'TLT', '散客', 'admin', 'Y', NOW(), '001', 40)");
            Execute("INSERT INTO Xs_Pay (DNO, PAY_TYPE, AMOUNT, STATE) VALUES ('2612180005', 'XJ', 40, 1)");
            // The walk-in's row under card 8003 takes the card's own key, so the database refuses it.
            Execute("CREATE TRIGGER Base_kh_Taken BEFORE INSERT ON Base_kh FOR EACH ROW SET NEW.ID = IF(NEW.PARENT_CARD = '8003', 'kh-fail', NEW.ID)");
            // The finally drops the trigger even when the window throws. A leftover trigger would
            // keep affecting inserts under 8003, and creating it again on the next run would fail
            // on its existing name.
            try
            {
                using (MergeDocSetForm form = new MergeDocSetForm())
                {
                    DataGridView grid = (DataGridView)form.GetType().GetField("dgDatas", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    TextBox query = (TextBox)form.GetType().GetField("tbQryCardNo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    form.CreateControl();
                    query.Text = "8003";
                    Call(form, "btnQry_Click", null, null);
                    Call(form, "tsbAdd_Click", null, null);
                    grid.Rows[0].Cells[7].Value = "2612180005";
                    grid.CurrentCell = grid.Rows[0].Cells[7];
                    Call(form, "CellButtonOnClick", null, null);

                    using (Timer timer = new Timer { Interval = 100 })
                    {
                        // Here any modal form is closed, which covers the failure message the
                        // window shows.
                        timer.Tick += (s, e) => { foreach (Form open in Application.OpenForms) if (open.Modal) { open.Close(); break; } };
                        timer.Start();
                        Call(form, "tsbSave_Click", null, null);
                    }
                }
            }
            finally
            {
                Execute("DROP TRIGGER Base_kh_Taken");
            }

            // A balance still at 50 means the card update did not survive the failed customer
            // insert.
            Assert.Equal(50m, Convert.ToDecimal(Scalar("SELECT CARDSUM FROM Base_kh WHERE ID = 'kh-fail'")));
            // No card log row of any type may exist for this bill number, not just no top-up.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM KH_CARD_LOG WHERE DocNo = '2612180005'")));
            // The bill still belongs to the walk-in customer.
            Assert.Equal("散客", Scalar("SELECT cus_code FROM jxc_dan WHERE dno = '2612180005'"));
        }

        // The same walk-in bill of 25 looked up in two rows and credited to card 8004 (balance 0):
        // the second lookup is refused, so the card gets the bill's 25 once.
        [Fact]
        public void ABillLookedUpInTwoRowsIsCreditedOnce()
        {
            Execute("INSERT INTO Base_Card (CardID, Name) VALUES ('ct-twice', '金卡')");
            Execute(@"INSERT INTO Base_kh (ID, GUID, UFD, CARDNO, NAME, MOB, CARDTYPE, CARDSUM)
                VALUES ('kh-twice', 'kh-twice', '001', '8004', '赵六', '13900000004', 'ct-twice', 0)");
            Execute(@"INSERT INTO jxc_dan (dno, date, type, cus_code, user_id, flag, sign_date, ufd, sum_money)
                VALUES ('2612180006', NOW(), 'TLT', '散客', 'admin', 'Y', NOW(), '001', 25)");
            Execute("INSERT INTO Xs_Pay (DNO, PAY_TYPE, AMOUNT, STATE) VALUES ('2612180006', 'XJ', 25, 1)");

            // The timer wraps the whole test because both the refused second lookup and the save
            // can open a modal box.
            using (MergeDocSetForm form = new MergeDocSetForm())
            using (Timer timer = new Timer { Interval = 100 })
            {
                DataGridView grid = (DataGridView)form.GetType().GetField("dgDatas", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                TextBox query = (TextBox)form.GetType().GetField("tbQryCardNo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                timer.Tick += (s, e) => { foreach (Form open in Application.OpenForms) if (open.Modal) { open.Close(); break; } };
                timer.Start();
                form.CreateControl();
                query.Text = "8004";
                Call(form, "btnQry_Click", null, null);
                // Each pass adds a row and looks the same bill up in it; Rows[i] is the row just
                // added, so rows 0 and 1 both try bill 2612180006.
                for (int i = 0; i < 2; i++)
                {
                    Call(form, "tsbAdd_Click", null, null);
                    grid.Rows[i].Cells[7].Value = "2612180006";
                    grid.CurrentCell = grid.Rows[i].Cells[7];
                    Call(form, "CellButtonOnClick", null, null);
                }
                Call(form, "tsbSave_Click", null, null);
            }

            // The balance starts at 0, so 25 proves the bill was credited once; crediting it in
            // both rows would give 50.
            Assert.Equal(25m, Convert.ToDecimal(Scalar("SELECT CARDSUM FROM Base_kh WHERE ID = 'kh-twice'")));
        }

        // A receipt number typed into the 输入单号 cell's editor: the editor tells the grid its value
        // changed (the grid commits an edit by that report), as a text box cell's editor does.
        [Fact]
        public void TypingIntoTheReceiptCellReportsTheChangeToTheGrid()
        {
            using (MergeDocSetForm form = new MergeDocSetForm())
            {
                DataGridView grid = (DataGridView)form.GetType().GetField("dgDatas", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Unlike the other tests the form is shown, so the grid is visible when the edit
                // begins.
                form.Show();
                Call(form, "tsbAdd_Click", null, null);
                grid.CurrentCell = grid.Rows[0].Cells[7];
                // BeginEdit(true) returns true only when the editing control was actually put in
                // place for the current cell.
                Assert.True(grid.BeginEdit(true));
                // The cast fails if column 7 stops using TextBoxButtonEditingControl as its
                // editor.
                TextBoxButtonEditingControl editor = (TextBoxButtonEditingControl)grid.EditingControl;
                // Before typing, the editor must report no change, so the later true comes from
                // the typing alone.
                Assert.False(editor.EditingControlValueChanged);

                // The text is set on the editor's inner text box, as typing would, not on the
                // cell's value.
                editor.ITextBox.Text = "2612180001";

                Assert.True(editor.EditingControlValueChanged);
                // GetEditedFormattedValue reads the editor's uncommitted text, so the grid sees
                // the number while the edit is still open.
                Assert.Equal("2612180001", grid.CurrentCell.GetEditedFormattedValue(0, DataGridViewDataErrorContexts.Formatting));
            }
        }

        // A walk-in bill's number typed into a new row's 输入单号 cell and looked up by the cell's
        // button at once (the edit still open) fills the row with that bill.
        [Fact]
        public void ANumberTypedIntoTheCellIsLookedUpByTheCellsButton()
        {
            // A walk-in bill of 60 paid in cash, with no card involved, because only the lookup is
            // tested.
            Execute(@"INSERT INTO jxc_dan (dno, date, type, cus_code, user_id, flag, sign_date, ufd, sum_money)
                VALUES ('2612180003', NOW(), 'TLT', '散客', 'admin', 'Y', NOW(), '001', 60)");
            Execute("INSERT INTO Xs_Pay (DNO, PAY_TYPE, AMOUNT, STATE) VALUES ('2612180003', 'XJ', 60, 1)");

            using (MergeDocSetForm form = new MergeDocSetForm())
            {
                DataGridView grid = (DataGridView)form.GetType().GetField("dgDatas", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.Show();
                Call(form, "tsbAdd_Click", null, null);
                grid.CurrentCell = grid.Rows[0].Cells[7];
                Assert.True(grid.BeginEdit(true));
                TextBoxButtonEditingControl editor = (TextBoxButtonEditingControl)grid.EditingControl;
                // The cell's committed value is still empty at this point; only the editor holds
                // the number.
                editor.ITextBox.Text = "2612180003";

                // Clicking the editor's inner button runs the lookup with the edit open. The
                // filled cDNO cell shows that the typed number was used.
                editor.IButton.PerformClick();

                Assert.Equal("2612180003", grid.Rows[0].Cells["cDNO"].Value);
                Assert.Equal("60.00", Convert.ToDouble(grid.Rows[0].Cells["cXJ"].Value).ToString("0.00"));
            }
        }

        // A bill looked up while the database cannot be reached: the lookup fails, and the window
        // says so in a message instead of doing nothing.
        [Fact]
        public void ALookupThatFailsIsReported()
        {
            using (MergeDocSetForm form = new MergeDocSetForm())
            {
                DataGridView grid = (DataGridView)form.GetType().GetField("dgDatas", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.CreateControl();
                Call(form, "tsbAdd_Click", null, null);
                // The number is written straight into the cell value, with no editor open.
                grid.Rows[0].Cells[7].Value = "2612180001";
                grid.CurrentCell = grid.Rows[0].Cells[7];

                // Counts the modal boxes the timer closes, so the test can require exactly one
                // message.
                int messages = 0;
                // Setting.m_strDatabase is static and shared by every connection opened
                // afterwards. Adding "_gone" points the lookup's connection at a database name
                // that does not exist.
                string database = Setting.m_strDatabase;
                Setting.m_strDatabase = database + "_gone";
                // The finally restores the name before any assertion, so later tests and this
                // test's disposal connect normally.
                try
                {
                    using (Timer timer = new Timer { Interval = 100 })
                    {
                        timer.Tick += (s, e) => { foreach (Form open in Application.OpenForms) if (open.Modal) { open.Close(); messages++; break; } };
                        timer.Start();
                        Call(form, "CellButtonOnClick", null, null);
                    }
                }
                finally
                {
                    Setting.m_strDatabase = database;
                }

                // One message, no more and no fewer, for the failed lookup.
                Assert.Equal(1, messages);
                // Convert.ToString gives "" for null as well, so the cell only has to stay
                // unfilled.
                Assert.Equal("", Convert.ToString(grid.Rows[0].Cells["cDNO"].Value));
            }
        }

        // Crediting with a spare new row left checked (a new row starts checked) and no bill looked
        // up in it: only the looked-up bill counts. The card gets one visit, one customer row and one
        // 并账 entry, for that bill.
        [Fact]
        public void ACheckedRowWithNoBillIsNotCredited()
        {
            // Card 8002 starts with a balance of 10; the bill is 30 paid in cash.
            Execute("INSERT INTO Base_Card (CardID, Name) VALUES ('ct-spare', '银卡')");
            Execute(@"INSERT INTO Base_kh (ID, GUID, UFD, CARDNO, NAME, MOB, CARDTYPE, CARDSUM)
                VALUES ('kh-spare', 'kh-spare', '001', '8002', '李四', '13900000002', 'ct-spare', 10)");
            Execute(@"INSERT INTO jxc_dan (dno, date, type, cus_code, user_id, flag, sign_date, ufd, sum_money)
                VALUES ('2612180004', NOW(), 'TLT', '散客', 'admin', 'Y', NOW(), '001', 30)");
            Execute("INSERT INTO Xs_Pay (DNO, PAY_TYPE, AMOUNT, STATE) VALUES ('2612180004', 'XJ', 30, 1)");

            using (MergeDocSetForm form = new MergeDocSetForm())
            {
                DataGridView grid = (DataGridView)form.GetType().GetField("dgDatas", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                TextBox query = (TextBox)form.GetType().GetField("tbQryCardNo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.CreateControl();
                query.Text = "8002";
                Call(form, "btnQry_Click", null, null);
                // Two new rows, but only row 0 gets a bill below; row 1 stays checked and empty.
                Call(form, "tsbAdd_Click", null, null);
                Call(form, "tsbAdd_Click", null, null);
                grid.Rows[0].Cells[7].Value = "2612180004";
                grid.CurrentCell = grid.Rows[0].Cells[7];
                Call(form, "CellButtonOnClick", null, null);

                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) => { foreach (Form open in Application.OpenForms) if (open.Modal) { open.Close(); break; } };
                    timer.Start();
                    Call(form, "tsbSave_Click", null, null);
                }
            }

            // 10 plus the single bill's 30 gives 40; the empty row adds nothing.
            Assert.Equal(40m, Convert.ToDecimal(Scalar("SELECT CARDSUM FROM Base_kh WHERE ID = 'kh-spare'")));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT XFCS FROM Base_kh WHERE ID = 'kh-spare'")));
            // One walk-in customer row and, next line, one 并账 entry, so the empty row produced
            // neither.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Base_kh WHERE PARENT_CARD = '8002' AND CARDNO IS NULL")));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM TemSaleLog WHERE ClientID = 'kh-spare' AND LogType = '并账'")));
        }
    }
}
