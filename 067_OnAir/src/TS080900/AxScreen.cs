/*
 * Builds a two-tab screen for managing accounts under several IDs: one grid of accounts with a
 * default marker and a use checkbox, and one grid with one row per distinct ID for password
 * settings. Both grids are filled from AxisCode.AcnoMap at initialization and when the DLL reports
 * a group account update. The reload button walks the ID rows one at a time, sending a request per
 * ID with certificate data and parsing each reply into ReqAccInfo; after the last ID,
 * UpdategridAcc merges those results into the account grid. Submitting writes the checked accounts
 * to an ini file under the home tab folder and asks the logon window to reconnect.
 */
using KGICGCAPIATLLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

using System.IO;

namespace TS080900
{
    public partial class AxScreen : TAxScreen
    {
        // 交易窗格狀態
        internal ReqStep TxStep { get; set; }
        /// <summary>
        /// Accounts gathered during a reload. The key is "Mkt;BhNo;Acc" and the value is
        /// "UID;Name;Mkt". UpdategridAcc removes each key that already has a grid row, so whatever
        /// remains is added as new.
        /// </summary>
        private Dictionary<string, string> ReqAccInfo = new Dictionary<string, string>();
        /// <summary>
        /// Row index into gridUID of the ID whose request is in flight. It is reset to 0 before the
        /// first send and advanced after each reply.
        /// </summary>
        private int ReqidRowNdx;

        /// <summary>
        /// Certificate API object that CertificateInformation uses to sign and read the serial
        /// number and expiry date.
        /// </summary>
        internal readonly KGICGCAPI CGC = new KGICGCAPI();
        public AxScreen()
        {
            InitializeComponent();
        }

        #region 交易函數

        /// <summary>
        /// When a handler is attached, MakeTxReqs calls it instead of eMakeTxReqs.
        /// </summary>
        internal delegate bool eventMakeTxReqs(ref string TxReqs);
        internal event eventMakeTxReqs onMakeTxReqs;
                
        /// <summary>
        /// When a handler is attached, onDllOub passes matching reply buffers to it instead of
        /// eOubUpdate.
        /// </summary>
        internal delegate void eventOubUpdate(IntPtr oub, Int32 len);
        internal event eventOubUpdate onOubUpdate;
        
        
        internal ITAxCodeInterface AxCode { get { return AxisCode; } }
        #endregion

        #region 主要方法

        // 帳號頁面初始
        private void AcnoPageInitialize()
        {
            // 取回的帳號資料處理
            if (AxisCode != null && (AxisCode.IsDataReady & AxDataFlag.AcnoMapReady) == AxDataFlag.AcnoMapReady)
            {
                // 清除舊資料
                gridAcc.DisposeRows();
                // 新增內容
                foreach (KeyValuePair<string, AcnoInfo> info in AxisCode.AcnoMap)
                {
                    // Only entries whose Status is "1" get a row, so every row built here starts
                    // with its use box checked.
                    if (info.Value.Status.Equals("1"))
                        NewAccRow(info.Value);
                }
                // 自動適應大小
                gridAcc.AutoFit();
            }
        }

        // 密碼頁面初始
        private void PasswordPageInitialize()
        {
            // 取回的帳號資料處理
            if (AxisCode != null && (AxisCode.IsDataReady & AxDataFlag.AcnoMapReady) == AxDataFlag.AcnoMapReady)
            {
                // 清除舊資料
                gridUID.DisposeRows();

                // IDs already given a row, each followed by ';'. The first AcnoInfo seen for an ID
                // becomes that row's tag, and later entries for the same ID are skipped.
                String chkList = String.Empty;
                // 新增內容
                foreach (KeyValuePair<string, AcnoInfo> info in AxisCode.AcnoMap)
                {
                    string cChkInfo_1 = string.Format("{0};", info.Value.ID);
                    if (chkList.IndexOf(cChkInfo_1) < 0)
                    {
                        chkList += cChkInfo_1;
                        NewUIDRow(info.Value);
                    }
                }

                // 自動適應大小
                gridUID.AutoFit();

                //設定日期及時間
                SetCurTime();
            }
        }

        // 遮蓋帳號後四碼
        internal string MaskID(string ID)
        {
            // Null or empty gives an empty string. Four characters or fewer become four dots.
            // Longer values keep all but the last four characters, so "A123456789" becomes
            // "A12345●●●●".
            if (string.IsNullOrEmpty(ID))
                return string.Empty;
            else
                return (ID.Length <= 4) ? "●●●●" : string.Format("{0}●●●●", ID.Substring(0, ID.Length - 4));
        }
        // 取得下單密碼設定模式文字
        private string OrdePasswordText(string ID)
        {
            string pwd_mode = "0";
            // Per-user ini file holding order-password modes, with one section per ID.
            string pwd_path = string.Format(@"{0}\tab\OP{1}.ini", GetHome, GetUserID);
            // Any failure while reading leaves the mode at "0", which is shown as "無".
            try
            {
                if (File.Exists(pwd_path))
                {
                    IniFile pwd = new IniFile(pwd_path);
                    if (pwd != null)
                    {
                        pwd_mode = pwd.getKeyValue(ID, "OrderMode", "0");
                        pwd.Dispose();
                    }
                }
            }
            catch
            {
                //ignore
            }

            // "1" and "2" map to their texts. Any other value, including the default "0", maps to
            // "無".
            if (pwd_mode.Equals("1"))
                return "登入後首次下單";
            else if (pwd_mode.Equals("2"))
                return "每次";
            else
                return "無";
        }

        // 在帳號清單最後新增一列
        private void NewAccRow(AcnoInfo data)
        {
            // Appends at the current row count. A negative index means no row was created, and
            // nothing is filled in.
            int rowIndex = gridAcc.NewSpecRow(gridAcc.RowCount);

            if (rowIndex < 0)
                return;

            DataGridViewRow row = gridAcc.Rows[rowIndex];

            if (row == null)
                return;

            // 資料
            row.Tag = data;

            // 儲存格
            row.Cells[colMain.Name].Value = (data.Main) ? "◎" : "";
            // Any market other than "F" is shown as 證券.
            row.Cells[colMkt.Name].Value = (data.Mkt.Equals("F")) ? "期貨" : "證券";
            row.Cells[colID.Name].Value = MaskID(data.ID);
            // Shown as "BhNo-Acc". The eOubUpdate parser splits on '-' to get these same two parts
            // back.
            row.Cells[colAcno.Name].Value = string.Format("{0}-{1}", data.BhNo, data.Acc);
            row.Cells[colAccName.Name].Value = data.AccName;
            row.Cells[colCerType.Name].Value = data.CerType;

            TAxGridExCheckBoxCell cell = row.Cells[colStatus.Name] as TAxGridExCheckBoxCell;
            // The use box mirrors Status, which is checked only when Status is "1".
            if (cell != null) cell.Check = (data.Status.Equals("1")) ? CheckFlagEx.Checked : CheckFlagEx.Unchecked;
        }

        // 在帳號清單最後新增一列
        private void NewUIDRow(AcnoInfo data)
        {
            // Builds the same kind of row as NewAccRow, but for gridUID. Callers add one row per
            // distinct ID.
            int rowIndex = gridUID.NewSpecRow(gridUID.RowCount);

            if (rowIndex < 0)
                return;

            DataGridViewRow row = gridUID.Rows[rowIndex];

            if (row == null)
                return;

            // 資料
            row.Tag = data;

            // 儲存格
            row.Cells[colUID.Name].Value = MaskID(data.ID);
            // The row tag keeps the full AcnoInfo, including Password, which GetCurReqUIDPW and
            // GetPasswordByID read later.
            row.Cells[colUIDName.Name].Value = data.Name;
            row.Cells[colOPswdText.Name].Value = OrdePasswordText(data.ID);
        }
        // 設定主帳號
        private void SetMainAccount(int no)
        {
            // Called from a cell click with a non-negative row index.
            DataGridViewRow row = gridAcc.Rows[no];

            if (row == null)
                return;

            AcnoInfo acct = row.Tag as AcnoInfo;
            if (acct == null)
                return;

            // Clicking a row that is already the default changes nothing and leaves the submit
            // button alone.
            if ("◎".Equals(row.Cells[colMain.Name].Value))
                return;

            // At most one row per market carries the marker, so the loop stops after clearing the
            // first other row in this row's market.
            foreach (DataGridViewRow r in gridAcc.Rows)
            {
                AcnoInfo a = r.Tag as AcnoInfo;
                if (a != null && a.Mkt.Equals(acct.Mkt) && "◎".Equals(r.Cells[colMain.Name].Value))
                {
                    r.Cells[colMain.Name].Value = "";
                    break;
                }
            }

            // A default account must be in use, so making a row the default also checks its box.
            // gridAcc_onValueManualChanging then blocks unchecking it.
            TAxGridExCheckBoxCell cell = row.Cells[colStatus.Name] as TAxGridExCheckBoxCell;
            if (cell != null) cell.Check = CheckFlagEx.Checked;

            row.Cells[colMain.Name].Value = "◎";

            btnSubmit.Enabled = true;
        }
        // 重設主帳號
        private void ResetMainAccount()
        {
            // Bit 1 is set when a non-F row is marked, and bit 2 when an F row is marked. For
            // example, rows F unmarked, T unmarked, F marked give m = 2, so only the first T row
            // gets the marker.
            int m = 0;
            DataGridViewCell first_F = null;
            DataGridViewCell first_T = null;
            foreach (DataGridViewRow r in gridAcc.Rows)
            {
                AcnoInfo a = r.Tag as AcnoInfo;
                if (a == null)
                    continue;
                
                DataGridViewCell c = r.Cells[colMain.Name];
                if (c == null)
                    continue;

                if (a.Mkt.Equals("F"))
                {
                    if ("◎".Equals(c.Value))
                        m |= 2;

                    if (first_F == null)
                        first_F = c;
                }
                else
                {
                    if ("◎".Equals(c.Value))
                        m |= 1;

                    if (first_T == null)
                        first_T = c;
                }
            }
            // A market with rows but no marker gets its first row marked, so each market present
            // ends up with a default.
            if ((m & 1) != 1 && first_T != null)
                first_T.Value = "◎";
            if ((m & 2) != 2 && first_F != null)
                first_F.Value = "◎";
        }
        // 依新多帳號清單異動帳號列
        private bool MaintainMultiID(List<IDSet> multi_ids)
        {
            // Becomes true if any row is removed or added. The caller enables submit on true.
            bool b = false;

            // 刪除不在多帳號清單內的帳號
            int i = 0;
            // The index is not advanced after a removal, because the next row shifts into position
            // i.
            while (i < gridAcc.RowCount)
            {
                AcnoInfo acc = gridAcc.Rows[i].Tag as AcnoInfo;
                if (acc != null && IsIDUseless(acc.ID, multi_ids))
                {
                    b = true;
                    gridAcc.DisposeRow(i);
                }
                else
                {
                    // Rows without an AcnoInfo tag are kept.
                    i++;
                }
            }
            // 新增在多帳號清單內，而還沒有的帳號
            foreach (IDSet data in multi_ids)
            {
                // 如果本多帳號不存在
                if (!IsIDExist(data.ID))
                {
                    // Only IDs with no account row get rows. A known ID is not merged with new
                    // accounts from the dialog.
                    b = true;
                    // 新增本多帳號的帳號列
                    foreach (AcnoInfo a in data)
                        NewAccRow(a);
                    // The ID grid gets one row per new ID, tagged with that ID's first account.
                    if (0 < data.Count)
                        NewUIDRow(data[0]);
                }
                // 丟棄本多帳號暫存
                data.Dispose();
            }
            // 重設主帳號
            ResetMainAccount();
            // 重設列寬
            gridAcc.AutoFit();
            // Each IDSet in the list was disposed in the loop above, so the caller's collection is
            // spent once this returns.
            gridUID.AutoFit();

            return b;
        }
        // 是否不在多帳號清單內
        private bool IsIDUseless(string ID, List<IDSet> data)
        {
            // 是自己本身
            if (ID.Equals(GetUserID))
                return false;
            // 在多帳號自訂清單內
            foreach (IDSet set in data)
            {
                // Matching is exact and case-sensitive on the ID string.
                if (set.ID.Equals(ID))
                    return false;
            }
            // 找不到，無用的id
            return true;
        }
        // ID是否已經存在網格內
        private bool IsIDExist(string ID)
        {
            // 在目前的多帳號畫面上
            foreach (DataGridViewRow r in gridAcc.Rows)
            {
                AcnoInfo acc = r.Tag as AcnoInfo;
                if (acc != null && acc.ID.Equals(ID))
                    return true;
            }

            // Only gridAcc is checked. gridUID rows are not consulted.
            return false;
        }
        // 轉存成檔案
        private void SaveMAFile()
        {
            // 檔案檢查與路徑
            string path = string.Format(@"{0}\tab\MA{1}.ini", GetHome, GetUserID);
            // The old file is deleted first, so the result holds only accounts still checked in
            // the grid.
            if (File.Exists(path))
                File.Delete(path);
            // 儲存檔案
            IniFile inif = new IniFile(path);
            if (inif == null)
                return;

            // 檔案計數器
            Dictionary<string, int> counter = new Dictionary<string, int>();

            // Each checked row writes Name and Password into its ID's section, plus one AcctN
            // entry numbered from 1 within that ID.
            foreach (DataGridViewRow r in gridAcc.Rows)
            {
                AcnoInfo acc = r.Tag as AcnoInfo;
                if (acc == null)
                    continue;
                TAxGridExCheckBoxCell cell = r.Cells[colStatus.Name] as TAxGridExCheckBoxCell;
                if (cell == null)
                    continue;
                // Unchecked rows are left out of the file entirely.
                if (!cell.Check.Equals(CheckFlagEx.Checked))
                    continue;

                inif.setKeyValue(acc.ID, "Name", acc.Name);
                inif.setKeyValue(acc.ID, "Password", acc.Password);

                // Fields are the default flag (1 or 0), market, branch number, branch name,
                // account, a constant "1", account name, and certificate type. A missing type is
                // written as a single space.
                String text = string.Format(
                    @"{0},{1},{2},{3},{4},{5},{6},{7}",
                    ("◎".Equals(r.Cells[colMain.Name].Value)) ? "1" : "0",
                    acc.Mkt,
                    acc.BhNo,
                    acc.BhName,
                    acc.Acc,
                    "1",
                    acc.AccName,
                    (!string.IsNullOrEmpty(acc.CerType)) ? acc.CerType : " ");

                // Per-ID counter. Two checked accounts under the same ID are written as Acct1 and
                // then Acct2.
                int ndx;
                if (!counter.TryGetValue(acc.ID, out ndx))
                {
                    ndx = 1;
                    // 新增
                    counter.Add(acc.ID, ndx);
                }
                inif.setKeyValue(acc.ID, String.Format("Acct{0}", ndx), text);
                // +1
                counter[acc.ID] = (ndx += 1);
            }

            // 清理
            counter.Clear();

            inif.Dispose();
        }

        // 轉換為整數
        private int StringToInt32(string value, int defval = 0)
        {
            // Any conversion failure, null or non-numeric, yields defval.
            try { return Convert.ToInt32(value); }
            catch { return defval; }
        }

        // 登出帳號
        private void Logout()
        {
            // The message is shown before the handle is looked up, so the user sees it even when
            // no window is found.
            MessageBox.Show("請重新登入，新設定帳號始生效", "設定", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // A missing or unparsable handle becomes 0, and then no message is sent.
            IntPtr hLogon = new IntPtr(StringToInt32(Pop("HtsAxis.WinHandle")));
            if (hLogon != IntPtr.Zero)
            {
                // {0x0809, WPARAM = 12, LPARAM = 1, 斷線後登入}
                TAxForm.SendMessage(hLogon, 0x0809, new IntPtr(12), new IntPtr(1));
            }
        }
        // 顯示目前時間
        private void SetCurTime()
        {
            // Time of the last grid build or completed reload, shown in 24-hour form.
            this.labelTime.Text = DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Signs with the local certificate for the given ID. Both outputs stay empty unless the
        /// API reports error code 0.
        /// </summary>
        public bool CertificateInformation(string ID, out string seqno, out string expiydate)
        {
            seqno = string.Empty;
            expiydate = string.Empty;

            if (CGC == null)
                return false;

            // Both getters below read state left by this call, so it must run first.
            CGC.FSCAPIKGISign(ID, "try Certify", "P1", "2");

            if (CGC.GetErrorCode() == 0)
            {
                expiydate = CGC.FSCAPIKGIGetNoAfter();
                seqno = CGC.FSCAPIKGIGetSN().Trim();
                return true;
            }

            // A failed sign is reported to the user here, and eMakeTxReqs then falls back to
            // re-enabling the reload button.
            MessageBox.Show(this, "無法取得本機憑證！", "新增帳號", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        #endregion
        #region 交易送收方法

        // 請求檔送出前
        private bool eMakeTxReqs(ref string TxReqs)
        {
            string uid, pwd;
            // A request is built only during a reload, for the current ID row, when both its ID
            // and password are non-empty.
            if (TxStep == ReqStep.Vlhomaqt && GetCurReqUIDPW(out uid, out pwd) && !string.IsNullOrEmpty(uid) && !string.IsNullOrEmpty(pwd))
            {
                try
                {
                    string seqno, expiydate;
                    if (this.CertificateInformation(uid, out seqno, out expiydate))
                    {
                        // Fixed-width fields follow the literal prefix: ID padded to 12, password
                        // to 40, serial number to 8, expiry date to 8.
                        TxReqs = String.Format(@"vlhomaqt0{0}{1}2        {2}{3}",
                            TAxUtility.ToTxString(uid, 12),
                            TAxUtility.ToTxString(pwd, 40),
                            TAxUtility.ToTxString(seqno, 8),
                            TAxUtility.ToTxString(expiydate, 8));
                        return true;
                    }
                }
                catch { }
            }

            // Any path that builds no request re-enables the reload button and returns false.
            btnReload.Enabled = true;

            return false;
        }

        private void eOubUpdate(IntPtr oub, int len)
        {
            // vlhomaqt
            if (TxStep == ReqStep.Vlhomaqt)
            {
                // 84 bytes is the header: a 4-byte result code followed by 80 bytes of message
                // text.
                if (oub == IntPtr.Zero || len < 84)
                    return;

                char[] trim = new char[] { ' ', '\t', '\n', '\0' };

                String code = Marshal.PtrToStringAnsi(oub, 4).TrimEnd(trim);
                String text = Marshal.PtrToStringAnsi(oub + 4, 80).TrimEnd(trim);

                // Any code other than "0000" aborts the whole reload, including IDs not yet
                // requested, and the accounts gathered so far are not merged.
                if (!code.Equals("0000"))
                {
                    labMsg.Text = string.Format("帳號更新失敗，代碼{0}訊息{1}", code, text);
                    TraceLog(labMsg.Text);

                    btnReload.Enabled = true;
                    TxStep = ReqStep.None;
                    return;
                }

                oub += 84;
                len -= 84;

                // After the header comes a 24-byte block. The market is at offset 19 and the
                // account count is in the 4 bytes from offset 20. Records follow it.
                if (24 < len) // 有大於一個帳號需要加入
                {
                    string m_uid, m_pwd;
                    GetCurReqUIDPW(out m_uid, out m_pwd);

                    // Count text that is not numeric throws from this call.
                    int accnt_count = Convert.ToInt32(Marshal.PtrToStringAnsi(oub + 20, 4).TrimEnd(trim));
                    String mkt = Marshal.PtrToStringAnsi(oub + 19, 1).TrimEnd(trim);
                    if (0 < accnt_count) // 有加入的帳號
                    {
                        int i = 0;
                        oub += 24;
                        len -= 24;
                        // Each record is 53 bytes: a market character at 0, "BhNo-Acc" in 12 bytes
                        // at 17, and a name in 24 bytes at 29. Two accounts need 84+24+2×53 = 214
                        // bytes. The loop also stops when the bytes run out.
                        while (i < accnt_count && 0 < len)
                        {
                            string[] accnt = Marshal.PtrToStringAnsi(oub + 17, 12).TrimEnd(trim).Split('-');
                            // Account text without a '-' is skipped.
                            if (accnt != null && 2 <= accnt.Count())
                                this.ReqAccInfo.Add(
                                    String.Format(@"{0};{1};{2}", Marshal.PtrToStringAnsi(oub, 1).TrimEnd(trim), accnt[0], accnt[1])
                                    , string.Format(@"{0};{1};{2}", m_uid, Marshal.PtrToStringAnsi(oub + 29, 24).TrimEnd(trim), mkt));

                            i += 1;
                            oub += 53;
                            len -= 53;
                        }
                    }
                    else TraceLog("ID身分{0}底下無帳號", m_uid);
                }

                // Moves to the next ID row. Another request is sent while rows with IDs remain;
                // otherwise the merge runs and the state is reset.
                ReqidRowNdx += 1;
                string uid, pwd;
                if (GetCurReqUIDPW(out uid, out pwd) && !string.IsNullOrEmpty(uid))
                    TxSend();
                else
                {
                    btnReload.Enabled = true;
                    UpdategridAcc();
                    TxStep = ReqStep.None;
                    ReqidRowNdx = 0;
                    //設定目前時間
                    SetCurTime();
                }
            }
        }
        
        // GetCurReqUIDPW
        private bool GetCurReqUIDPW(out string strUID, out string strPW)
        {
            strUID = "";
            strPW = "";
            // An index past the last row returns false with empty outputs, which ends the request
            // chain.
            if (ReqidRowNdx < gridUID.RowCount)
            {
                DataGridViewRow row = gridUID.Rows[ReqidRowNdx];
                if (row != null)
                {
                    AcnoInfo acct = row.Tag as AcnoInfo;
                    if (acct != null)
                    {
                        // Rows for the logged-on ID are skipped by recursing on the next index, so
                        // the index may move forward more than one row.
                        if (GetUserID.Equals(acct.ID))
                        {
                            //LogIN時已經先加入此ID之帳號，故此列要跳過
                            ReqidRowNdx += 1;
                            return GetCurReqUIDPW(out strUID, out strPW);
                        }
                        else
                        {
                            strUID = acct.ID;
                            strPW = acct.Password;
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private void UpdategridAcc()
        {
            // Only removals set this flag, so submit is enabled here only when a row was dropped.
            bool updataButtonEnabled = false;
            int remcount = 0;

            // 檢查ReqAccInfo是否都在現有清單內,先把gridAcc做為挑選基礎
            int i = 0;
            // The index is held after a removal, because the following row shifts into position i.
            while (i < gridAcc.RowCount)
            {
                DataGridViewRow row = gridAcc.Rows[i];
                if (row != null)
                {
                    AcnoInfo acct = row.Tag as AcnoInfo;
                    if (acct != null)
                    {
                        // Rows for the logged-on ID are never removed here, because that ID is
                        // never requested.
                        if (GetUserID.Equals(acct.ID))
                        {
                            i++;
                            continue;
                        }
                        // Uses the same "Mkt;BhNo;Acc" form as the ReqAccInfo keys written in
                        // eOubUpdate.
                        string search = String.Format(@"{0};{1};{2}",acct.Mkt,acct.BhNo,acct.Acc);
                        if (ReqAccInfo.ContainsKey(search))
                        {
                            //已有此帳號，不做動作
                            ReqAccInfo.Remove(search); 
                        }
                        else
                        {
                            //已無此帳號需移除
                            TraceLog(string.Format("移除身分{0}市場別{1}帳號{2}-{3}", acct.ID, acct.Mkt, acct.BhNo, acct.Acc));
                            updataButtonEnabled = true;
                            gridAcc.DisposeRow(i);
                            remcount += 1;
                            continue;
                        }
                    }
                }
                i++;
            }
            //以ReqAccInfo為基礎增加帳號
            if (0 < ReqAccInfo.Count)
            {
                foreach (KeyValuePair<string, string> kvp in ReqAccInfo)
                {
                    string[] akey = kvp.Key.Split(';');
                    if (akey != null && 3 <= akey.Count())
                    {
                        string[] avalue = kvp.Value.Split(';');
                        if (avalue != null && 3 <= avalue.Count())
                        {
                            // Both the name and the account name come from the reply's name field.
                            // The third value field becomes CerType. Status "0" means the new row
                            // starts unchecked.
                            AcnoInfo new_accno = new AcnoInfo
                            {
                                ID = avalue[0],
                                Name = avalue[1],
                                Password = GetPasswordByID(avalue[0]),
                                Main = false,
                                Mkt = akey[0],
                                BhNo = akey[1],
                                Acc = akey[2],
                                AccName = avalue[1],
                                Status = "0",
                                CerType = avalue[2],
                            };
                            TraceLog(string.Format("帳號更新:ID身分{0}市場別{1}新增帳號{2}-{3}", avalue[0], akey[0], akey[1], akey[2]));
                            NewAccRow(new_accno);
                        }
                    }
                }
            }
            // At this point ReqAccInfo holds only accounts that had no row, so its count is the
            // number added.
            if (0 < ReqAccInfo.Count || 0 < remcount)
            {
                labMsg.Text = @"帳號更新完成，" + (0 < ReqAccInfo.Count ? string.Format("新增{0}筆", ReqAccInfo.Count) : "") 
                                               + (0 < remcount ? string.Format("刪除{0}筆", remcount) : "");
            }
            else
            {
                labMsg.Text = @"帳號更新完成，無異動帳號";
            }
            if (updataButtonEnabled) this.btnSubmit.Enabled = true; 
        }

        /// <summary>
        /// Returns the password from the first gridUID row with this ID, or an empty string when
        /// there is none.
        /// </summary>
        private string GetPasswordByID(string ReqID)
        {
            string password = "";
            foreach (DataGridViewRow row in gridUID.Rows)
            {
                AcnoInfo acct = row.Tag as AcnoInfo;
                if (acct != null && acct.ID.Equals(ReqID))
                {
                    password = acct.Password;
                    break;
                }
            }
            return password;
        }

        private void AccRefresh()
        {
            // With exactly one ID row, no request is sent and only a message is shown.
            if (gridUID.Rows.Count == 1)
            {
                labMsg.Text = "無異動帳號";
            }
            else
            {
                // The reload button stays disabled until the chain ends, an error reply arrives,
                // or a request cannot be built.
                btnReload.Enabled = false;
                ReqAccInfo.Clear();
                ReqidRowNdx = 0;
                TxStep = ReqStep.Vlhomaqt;
                TxSend();
            }
        }
        #endregion

        #region 覆寫事件

        public override void onInitialize()
        {
            base.onInitialize();

            // Overrides the SingleVertical border that the designer set on both grids.
            gridAcc.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            gridUID.CellBorderStyle = DataGridViewCellBorderStyle.Single;

            AcnoPageInitialize();
            PasswordPageInitialize();
        }

        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);

            // The first tab-separated field is compared with the event name. The code then
            // compares what remains of Data with the OK marker.
            if (Stat == 0x0001 && "AXCODE.ON.GROUP.ACCOUNT.UPDATE".Equals(TAxUtility.Parser(ref Data, '\t')))
            {
                if ("@@OK@@".Equals(Data))
                {
                    AcnoPageInitialize();
                    PasswordPageInitialize();
                }
            }
        }

        protected override bool MakeTxReqs(ref string TxReqs)
        {
            if (onMakeTxReqs == null)
                return eMakeTxReqs(ref TxReqs);
            else
                return onMakeTxReqs(ref TxReqs);
        }

        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);

            // Replies for other keys are left to the base class.
            if (Key == TxKey)
            {
                if (onOubUpdate == null)
                    eOubUpdate(Data.ptr, Data.len);
                else
                    onOubUpdate(Data.ptr, Data.len);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            PasswordPageInitialize();
        }
        private void gridAcc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the default column of a data row change the default.
            if (0 <= e.RowIndex && e.ColumnIndex == colMain.Index)
                SetMainAccount(e.RowIndex);
        }

        private void gridAcc_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (0 <= e.RowIndex && e.ColumnIndex == colMain.Index)
                gridAcc.Cursor = Cursors.Hand;
        }

        private void gridAcc_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            gridAcc.Cursor = Cursors.Default;
        }
        private void btnAddDel_Click(object sender, EventArgs e)
        {
            // The dialog receives gridAcc directly. Rows change only after it returns OK and
            // MaintainMultiID reports a change.
            using (MultiIDMgmt form = new MultiIDMgmt(this, gridAcc))
            {
                if (form != null)
                {
                    // The form is registered before it is shown and unregistered after it closes.
                    TxFormRegister(form, false);

                    if (form.ShowDialog(this) == DialogResult.OK && MaintainMultiID(form.Collection))
                        btnSubmit.Enabled = true;

                    TxFormUnregister(form, false);
                }
            }
        }
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                TraceLog("確定修改Click");
                // If saving throws, the exception is swallowed and Logout does not run.
                SaveMAFile();
                Logout();
            }
            catch { }
        }

        private void gridUID_onCellClickExec(TAxGridExCommonCell sender)
        {
            if (sender.ColumnIndex == colOrdPswd.Index)
            {
                DataGridViewRow row = gridUID.Rows[sender.RowIndex];
                if (row == null)
                    return;

                AcnoInfo acct = row.Tag as AcnoInfo;
                if (acct == null)
                    return;

                // Opens the order-password view for this row's tag, passing its branch and
                // account.
                CreateView(userWHtype.Modeless_Nocheck, "TS080941", string.Format("/t/s/p5/dOrderACCN\t{0}-{1}\n", acct.BhNo, acct.Acc));
            }
            else if (sender.ColumnIndex == colLogonPswd.Index)
            {
                DataGridViewRow row = gridUID.Rows[sender.RowIndex];
                if (row == null)
                    return;

                AcnoInfo acct = row.Tag as AcnoInfo;
                if (acct == null)
                    return;

                // Opens the logon-password view, passing this row's ID.
                CreateView(userWHtype.Modeless_NoMemo, "TS080400", string.Format("/t/s/p5/dmapname\t{0}\n", acct.ID));
            }
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            AccRefresh();
        }

        // 選取和不選取時改變先更新
        private bool gridAcc_onValueManualChanging(TAxGridExCommonCell sender, object newValue)
        {
            // Returning false rejects the change. Check still holds the value before the change,
            // so Checked here means an attempt to uncheck.
            if( sender.RowIndex >= 0 && sender.ColumnIndex == colStatus.Index)
            {
                DataGridViewRow row = gridAcc.Rows[sender.RowIndex];
                if (row != null)
                {
                    AcnoInfo r = row.Tag as AcnoInfo;
                    if (r != null)
                    {
                        TAxGridExCheckBoxCell cell = row.Cells[colStatus.Name] as TAxGridExCheckBoxCell;
                        if (cell != null)
                        {
                            // Unchecking is blocked for accounts of the logged-on ID.
                            if (GetUserID.Equals(r.ID))//主帳號
                            {
                                if (cell.Check.Equals(CheckFlagEx.Checked))
                                {
                                    labMsg.Text = "※主帳號不可設為不使用";
                                    return false;
                                }
                            }
                            // Unchecking is also blocked for the default row, which matches
                            // SetMainAccount checking it when the marker is set.
                            if ("◎".Equals(row.Cells[colMain.Name].Value)) //預設帳號
                            {
                                if (cell.Check.Equals(CheckFlagEx.Checked))
                                {
                                    labMsg.Text = "※預設帳號不可設為不使用";
                                    return false;
                                }
                            }
                        }
                        
                    }
                }
                // Any change allowed in the use column, and any change to a row without an
                // AcnoInfo tag, enables submit.
                this.btnSubmit.Enabled = true;
            }
            return true;
        }
        #endregion
    }
}
