using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DALVIREL {
    partial class InterSetup {

        public void InterDownload(IntPtr oub, int len_oub) {
            if (oub == IntPtr.Zero || len_oub < 92 || InterTmp == null) {
                return;
            }
            char[] trimchar = new char[]{' ', '\t', '\n'};
            string item = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(oub + 16, 1).TrimEnd(trimchar);
            string count = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(oub + 38, 3).TrimEnd(trimchar);
            string msgnum = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(oub + 51, 1).TrimEnd(trimchar);
            if (item.Equals("C") || msgnum.Equals("E")) {
                InterDownloadFinishMessage("資料錯誤，終止下載！");
                return;
            }

            oub += 92; len_oub -= 92;
            len_oub -= 24;
            if (len_oub < 0) {
                InterDownloadFinish();
                return;
            }

            string gname = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(oub + 2, 20).TrimEnd(trimchar);
            int icount;
            try {
                icount = System.Convert.ToInt32(System.Runtime.InteropServices.Marshal.PtrToStringAnsi(oub + 22, 2).TrimEnd(trimchar));
            }
            catch {
                icount = 0;
            }

            TorneNex.InterGroup grp = new TorneNex.InterGroup() { Name = gname };
            for (int i = 0, pos = 24; i < icount && len_oub >= 12; i++, len_oub -= 12, pos += 12) {
                TorneNex.InterData data = InterDownloadParseCode(System.Runtime.InteropServices.Marshal.PtrToStringAnsi(oub + pos, 12).TrimEnd(trimchar));
                if (data != null) {
                    grp.Add(data);
                }
            }

            if (item.Equals("F")) {
                try {
                    progressUD.Maximum = System.Convert.ToInt32(count);
                    progressUD.Visible = true;
                    progressUD.Value = 1;
                    InterTmp.Clear();
                    InterTmp.Add(grp);
                    labMsg.Text = string.Format("下載[{0}]   {1}/{2}", grp.Name, progressUD.Value, progressUD.Maximum);
                    InterDownloadReq('M', progressUD.Value);
                }
                catch {
                    InterDownloadFinishMessage(string.Format("首筆資料[{0}]錯誤，終止下載！", grp.Name));
                    grp.Dispose();
                    return;
                }
            } else if (item.Equals("M")) {
                try {
                    progressUD.Value = System.Convert.ToInt32(count);
                    InterTmp.Add(grp);
                    labMsg.Text = string.Format("下載[{0}]   {1}/{2}", grp.Name, progressUD.Value, progressUD.Maximum);
                    InterDownloadReq('M', progressUD.Value);
                }
                catch {
                    InterDownloadFinishMessage(string.Format("資料[{0}]錯誤，終止下載！", grp.Name));
                    grp.Dispose();
                    return;
                }
            } else if (item.Equals("L")) {
                if (!string.IsNullOrEmpty(grp.Name)) {
                    InterTmp.Add(grp);
                }
                else {
                    grp.Dispose();
                }
                InterDownloadFinish();
            }
        }

        TorneNex.InterData InterDownloadParseCode(string code) {
            TorneNex.NrmCode nrm = null;
            string specname = string.Empty;
            int pos;
            if ((pos = code.IndexOf("-HOT")) > 0) {
                string ccod = code.Substring(0, pos);
                if (SearchHotFuture(ccod, out nrm) || SearchHotForeignFuture(string.Format("{0}_", ccod), out nrm)) {
                    specname = string.Format("{0}(HOT)", nrm.Name);
                }
            }
            if (nrm == null) {
                nrm = AxCode.CommNrmCode(code, TorneNex.SymbMarket.MKTALL);
            }
            if (nrm == null) {
                return null;
            }
            return new TorneNex.InterData() { Mkt = nrm.Market, Code = nrm.Code, Name = !string.IsNullOrEmpty(specname) ? specname : nrm.Name };
        }

        bool SearchHotFuture(string ccod, out TorneNex.NrmCode nrmcode) {
            nrmcode = null;
            List<TorneNex.FutureCategory> catenorm = new List<TorneNex.FutureCategory>();
            foreach (TorneNex.FutureCategory cate in AxCode.FutureCate) {
                if (cate.Code.Equals("N1")) {
                    catenorm.Add(cate);
                }
            }
            foreach (TorneNex.FutureCategory cate in catenorm) {
                foreach (TorneNex.FutOptNrmCode com in cate.Commodities) {
                    if (com.Ccod.Equals(ccod)) {
                        nrmcode = com;
                        return true;
                    }
                }
            }
            return false;
        }

        bool SearchHotForeignFuture(string ccod, out TorneNex.NrmCode nrmcode) {
            nrmcode = null;

            foreach (TorneNex.ForeignExchange cate in AxCode.ForeignFutCate) {
                foreach (TorneNex.RFCOMM com2 in cate.Commodities) {
                    if (com2.Code.Equals("POP")) {
                        foreach (TorneNex.FFutNrmCode com in com2.Commodities) {
                            if (com.Code.IndexOf(ccod) == 0) {
                                nrmcode = com;
                                return true;
                            }
                        }
                        break;
                    }
                }
            }

            return false;
        }

        void InterDownloadFinishMessage(string msg) {
            labMsg.Text = msg;
            if (InterTmp != null) {
                InterTmp.Clear();
            }
            timerMsg.Enabled = true;
            timerMsg.Interval = 2000;
        }

        void InterDownloadFinish() {
            if (InterTmp.Count > 0) {
                gridInter.Rows.Clear();
                BuildInterGroup(InterTmp, -1);
                progressUD.Value = progressUD.Maximum;
                InterDownloadFinishMessage("下載完成");
                IsDirty |= DirtyFlag.Inter;
            }
            else {
                InterDownloadFinishMessage("無儲存資料");
            }
        }

        void InterImportCsv(string pathname) {
            if (gridGroup.CurrentCell == null) {
                timerMsg.Enabled = true;
                labMsg.Text = "尚未選擇自選群組！";
                return;
            }
            bool imported = false;
            try {
                using (System.IO.StreamReader sr = new System.IO.StreamReader(pathname, Encoding.Default)) {
                    while (sr.Peek() >= 0) {
                        string[] record = sr.ReadLine().Split(new char[] { ',' });
                        if (record.Count() >= 2) {
                            string name = record[0].Trim().Replace("'", "").Replace("\"", "");
                            string code = record[1].Trim().Replace("'", "").Replace("\"", "");
                            if (!string.IsNullOrWhiteSpace(code) && !code.Equals("代碼")) {
                                TorneNex.NrmCode nrm = AxCode.CommNrmCode(code, TorneNex.SymbMarket.MKTALL);
                                if (nrm != null) {
                                    if (IsInterExist(nrm.Code, null)) {
                                        timerMsg.Enabled = true;
                                        labMsg.Text = string.Format("[{0}]{1} 商品已註冊！", nrm.Code, nrm.Name);
                                    }
                                    else if (gridInter.RowCount >= 40) {
                                        timerMsg.Enabled = true;
                                        labMsg.Text = "群組註冊商品列數(40)已達上限！";
                                        break;
                                    }
                                    else {
                                        DataGridViewRow newrow = gridInter.Rows[gridInter.Rows.Add()];
                                        if (newrow != null) {
                                            imported = true;
                                            newrow.Cells[colIMkt.Name].Value = ((int)nrm.Market).ToString();
                                            newrow.Cells[colIAlert.Name].Value = string.Empty;
                                            newrow.Cells[colICode.Name].Value = nrm.Code;
                                            newrow.Cells[colIName.Name].Value = nrm.Name;
                                        }
                                    }
                                }
                                else {
                                    timerMsg.Enabled = true;
                                    labMsg.Text = string.Format("[{0}]{1} 商品不存在！", code, name);
                                }
                            }
                        }
                    }
                    sr.Close();
                }
            }
            catch {
                return;
            }

            if (imported) {
                InterSymbolsToGroup();
                InterSymbolRegNum();
                IsDirty |= DirtyFlag.Inter;
                MessageBox.Show(this, "自選股匯入完成", btnImport.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        void InterImportTxt(string pathname) {
            string[] lines;
            try {
                lines = System.IO.File.ReadAllLines(pathname);
            }
            catch {
                return;
            }

            InterTmp.Clear();
            foreach (string line in lines) {
                string[] record = line.Split(new char[] { ',' });
                if (record.Count() >= 2) {
                    string gname = record[0].Trim().Replace("'", "").Replace("\"", "");
                    string code = record[1].Trim().Replace("'", "").Replace("\"", "");
                    TorneNex.NrmCode nrm = AxCode.CommNrmCode(code, TorneNex.SymbMarket.MKTALL);
                    if (nrm == null) {
                        timerMsg.Enabled = true;
                        labMsg.Text = string.Format("[{0}]商品代碼不存在！", code);
                        continue;
                    }
                    TorneNex.InterGroup grp;
                    if ((grp = InterTmp.FindGroup(gname)) == null) {
                        if (InterTmp.Count >= 30) {
                            timerMsg.Enabled = true;
                            labMsg.Text = string.Format("[{0}]群組匯入已達上限，僅保留前30組", gname);
                            continue;
                        }
                        grp = new TorneNex.InterGroup() { Name = gname };
                        InterTmp.Add(grp);
                    }

                    if (grp.FindInterData(nrm.Code) == null) {
                        TorneNex.InterData data = new TorneNex.InterData() { Mkt = nrm.Market, Code = nrm.Code, Name = nrm.Name };
                        grp.Add(data);
                    }
                }
            }
            if (InterTmp.Count > 0) {
                gridInter.Rows.Clear();
                BuildInterGroup(InterTmp, -1);
                IsDirty |= DirtyFlag.Inter;
                InterTmp.Clear();
                MessageBox.Show(this, "自選股匯入完成", btnImport.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        void InterExportCsv(string pathname) {
            if (gridGroup.CurrentCell == null) {
                timerMsg.Enabled = true;
                labMsg.Text = "尚未選擇自選群組！";
                return;
            }
            try {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(pathname, false, Encoding.Default)) {
                    sw.Write("名稱"); sw.Write(","); sw.Write("代碼"); sw.Write(",");
                    foreach (DataGridViewRow row in gridInter.Rows) {
                        string code = row.Cells[colICode.Name].Value as string;
                        if (code != null && !string.IsNullOrEmpty(code)) {
                            sw.Write("\r\n");
                            sw.Write(row.Cells[colIName.Name].Value.ToString()); sw.Write(",");
                            sw.Write(code); sw.Write(",");
                        }
                    }
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception) {
                return;
            }
            MessageBox.Show(this, "自選股匯出完成", btnExport.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        void BuildWarningPage() {
            tbQuot.Rebuild();
            BuildWarningGroup();
            BuildRegWarningSymbols();
            BuildWarningComponentMisc();
        }

        void BuildWarningGroup() {
            comboWGroup.Items.Clear();
            int i = 0;
            foreach (DataGridViewRow row in gridGroup.Rows) {
                TorneNex.TAxComboItem item = new TorneNex.TAxComboItem() { code = i.ToString(), name = row.Cells[colGName.Name].Value.ToString(), tag = row.Cells[colGName.Name] };
                comboWGroup.AddItem(item, false);
                i++;
            }
            if (comboWGroup.Items.Count > 0) {
                comboWGroup.SelectedIndex = 0;
            }
        }

        void BuildWarningSymbols() {
            gridWComm.Tag = "off";
            gridWComm.Rows.Clear();
            gridWComm.Tag = null;
            TorneNex.TAxComboItem com;
            if ((com = comboWGroup.SelectedItem as TorneNex.TAxComboItem) != null) {
                DataGridViewCell cell;
                if ((cell = com.tag as DataGridViewCell) != null) {
                    string tag = cell.Tag as string;
                    if (tag == null) { tag = string.Empty; }
                    string[] records = tag.Split(new char[] { '\n' });
                    for (int i = 0; i < records.Count(); i++) {
                        string[] fields = records[i].Split(new char[] { ';' });
                        if (fields.Count() >= 4 && !string.IsNullOrEmpty(fields[2])) {
                            TorneNex.SymbMarket symbmkt = MktSymbMarket(fields[0]);
                            if (symbmkt == TorneNex.SymbMarket.MKTNONE || symbmkt == TorneNex.SymbMarket.MKTHOT) {
                                continue;
                            }
                            DataGridViewRow row = gridWComm.Rows[gridWComm.Rows.Add()];
                            if (row != null) {
                                row.Cells[colWCommMkt.Name].Value = fields[0];
                                row.Cells[colWCommCode.Name].Value = fields[2];
                                row.Cells[colWCommName.Name].Value = fields[3];
                            }
                        }
                    }
                }
            }
            WSymbSyncCondition();
        }

        void WSymbSyncCondition() {
            ResetCondition();
            DataGridViewRow row = gridWComm.CurrentRow;
            if (row == null || string.IsNullOrEmpty(row.Cells[colWCommCode.Name].Value as string)) {
                return;
            }
            TorneNex.SymbMarket symbmkt = MktSymbMarket(row.Cells[colWCommMkt.Name].Value.ToString());
            gpOrder.Tag = symbmkt;
            labCondSymb.Text = row.Cells[colWCommCode.Name].Value.ToString();
            labCondName.Text = row.Cells[colWCommName.Name].Value.ToString();
            MarketChangeCondition(symbmkt);
            if (symbmkt == TorneNex.SymbMarket.TSE || symbmkt == TorneNex.SymbMarket.OTC
                || symbmkt == TorneNex.SymbMarket.EMG || symbmkt == TorneNex.SymbMarket.EMO) {
                comboOrdBS.SelectedIndex = -1;
            }
            else if (symbmkt == TorneNex.SymbMarket.FUT || symbmkt == TorneNex.SymbMarket.OPT) {
                comboOrdType.SelectedIndex = 0;
            }
            comboOrdBS.SelectedIndex = 0;
            comboOrdKind.SelectedIndex = 0;
            comboOrdCond.SelectedIndex = 0;
            btnWUpdate.Enabled = false;
        }

        void ResetCondition() {
            labCondSymb.Text = string.Empty;
            labCondName.Text = string.Empty;
            labCondMsg.Visible = false;

            cbCondCurr.Checked = false;
            cbCondDiff.Checked = false;
            cbCondAsk.Checked = false; cbCondAskM.Checked = false;
            cbCondBid.Checked = false; cbCondBidM.Checked = false;
            cbCondRate.Checked = false;
            cbCondVol.Checked = false;
            cbCondTVol.Checked = false;
            cbCondCurr.Tag = null;
            cbCondDiff.Tag = null;
            cbCondAsk.Tag = null; cbCondBid.Tag = null;
            cbCondRate.Tag = null;
            cbCondTVol.Tag = null;
            cbCondVol.Tag = null; cbCondAskM.Tag = null; cbCondBidM.Tag = null;

            textCondCurr.Text = string.Empty;
            textCondDiff.Text = string.Empty;
            textCondAsk.Text = string.Empty;
            textCondBid.Text = string.Empty;
            textCondRate.Text = string.Empty;
            textCondVol.Text = string.Empty;
            textCondTVol.Text = string.Empty;

            cbOrder.Checked = false;
            cbOrder.Enabled = false;
            textOrdQty.Text = string.Empty;
            textOrdPrc.Text = string.Empty;
            tbQuot.ClearCell(1, 0);
            tbQuot.ClearCell(1, 1);
            tbQuot.ClearCell(1, 2);
            tbQuot.ClearCell(1, 3);
            tbQuot.ClearCell(1, 4);
            tbQuot.ClearCell(1, 5);
            tbQuot.ClearCell(1, 6);
        }

        void MarketChangeCondition(TorneNex.SymbMarket mkt) {
            cbOrder.Enabled = true;
            comboOrdKind.Items.Clear();
            comboOrdType.Items.Clear();
            if (mkt == TorneNex.SymbMarket.TSE || mkt == TorneNex.SymbMarket.OTC || mkt == TorneNex.SymbMarket.EMG || mkt == TorneNex.SymbMarket.EMO) {
                labCondMsg.Visible = true;
                cbCondVol.Text = "單量　　　　　　　張";
                cbCondTVol.Text = "成交量　　　　　　張";
                labOrdQty.Text = "張數";
                labOrdCond.Visible = mkt != TorneNex.SymbMarket.EMO;
                comboOrdCond.Visible = mkt != TorneNex.SymbMarket.EMO;
                labOrdType.Visible = false;
                comboOrdType.Visible = false;
                cbOrdDTrade.Visible = false;
                labOrdPrc2.Visible = false;
                textOrdPrc2.Visible = false;
            }
            else {
                labCondMsg.Visible = false;
                cbCondVol.Text = "單量　　　　　　　口";
                cbCondTVol.Text = "成交量　　　　　　口";
                if (mkt == TorneNex.SymbMarket.DEL) {
                    comboOrdKind.Items.AddRange(ForeignKind);
                }
                else {
                    comboOrdKind.Items.AddRange(FutKind);
                    comboOrdType.Items.AddRange(mkt == TorneNex.SymbMarket.FUT ? FutOKind : OptOKind);
                }
                labOrdQty.Text = "口數";
                labOrdCond.Visible = mkt != TorneNex.SymbMarket.DEL;
                comboOrdCond.Visible = mkt != TorneNex.SymbMarket.DEL;
                labOrdType.Visible = mkt != TorneNex.SymbMarket.DEL;
                comboOrdType.Visible = mkt != TorneNex.SymbMarket.DEL;
                cbOrdDTrade.Visible = mkt == TorneNex.SymbMarket.DEL;
                labOrdPrc2.Visible = mkt == TorneNex.SymbMarket.DEL;
                textOrdPrc2.Visible = mkt == TorneNex.SymbMarket.DEL;
            }
            ReqQuotation(mkt);
        }

        void ReqQuotation(TorneNex.SymbMarket mkt) {
            if (!string.IsNullOrEmpty(labCondSymb.Text)) {
                string FMLReq = string.Empty;
                tbQuot.TxId = string.Format("@@#{0}", TorneNex.TAxUtility.MarketToSyncId(mkt));
                tbQuot.TxIdValue = labCondSymb.Text;
                tbQuot.MakeFMLReqs(ref FMLReq);
                AxCode.SendTR(mkt != TorneNex.SymbMarket.DEL ? "pibopoop" : "poopflds", FMLReq, TorneNex.userTHstat.F2_QUOTATION, TorneNex.HTSTxPath.NEW, AxCode.TxKey);
            }
        }

        void OrdBSSelectChanged() {
            object tag = gpOrder.Tag;
            if (tag is TorneNex.SymbMarket) {
                TorneNex.SymbMarket mkt = (TorneNex.SymbMarket)tag;
                if (mkt == TorneNex.SymbMarket.TSE || mkt == TorneNex.SymbMarket.OTC || mkt == TorneNex.SymbMarket.EMG || mkt == TorneNex.SymbMarket.EMO) {
                    comboOrdKind.Items.Clear();
                    comboOrdKind.Items.AddRange(comboOrdBS.SelectedIndex == 0 ? StkKindS : StkKindB);
                    comboOrdKind.SelectedIndex = 0;
                    comboOrdKind.Enabled = mkt != TorneNex.SymbMarket.EMO && cbOrder.Checked;
                }
            }
        }

        void BuildRegWarningSymbols() {
            gridRegW.Rows.Clear();
            textCondAlert.Text = string.Format("{0}\\image\\NOTIFY.WAV", AxCode.GetHome);
            try {
                LoadSiseCatch();
            }
            catch {
            }
            if (gridRegW.RowCount > 0) {
                RegSymbSyncCondition();
            }
        }

        unsafe void LoadSiseCatch() {
            string pathname = string.Format("{0}\\user\\{1}\\SiseCatch.ini", AxCode.GetHome, AxCode.GetName);
            if (!File.Exists(pathname)) {
                return;
            }
            byte[] btmp = File.ReadAllBytes(pathname);
            System.Runtime.InteropServices.GCHandle hTmp = new System.Runtime.InteropServices.GCHandle();
            int pos = 0;
            AxScreen._headEx[] tmpHeadEx = new AxScreen._headEx[1];
            hTmp = System.Runtime.InteropServices.GCHandle.Alloc(tmpHeadEx, System.Runtime.InteropServices.GCHandleType.Pinned);
            System.Runtime.InteropServices.Marshal.Copy(btmp, pos, hTmp.AddrOfPinnedObject(), System.Runtime.InteropServices.Marshal.SizeOf(typeof(AxScreen._headEx)));
            hTmp.Free();
            fixed (byte* title = tmpHeadEx[0].title) {
                if (!"INTER".Equals(ToByteArray(title, 5))) {
                    return;
                }
            }

            if (tmpHeadEx[0].ver != 52) {
                return;
            }
            fixed (byte* sfile = tmpHeadEx[0].m_sfile) {
                textCondAlert.Text = ToByteArray(sfile, 128);
            }
            cbCondShowW.Checked = tmpHeadEx[0].m_view == 49;
            cbCondMark.Checked = tmpHeadEx[0].m_signal == 49;
            cbCondAlert.Checked = tmpHeadEx[0].m_sound == 49;

            int lines = tmpHeadEx[0].m_cnt;
            pos += System.Runtime.InteropServices.Marshal.SizeOf(typeof(AxScreen._headEx));
            for (int i = 0; i < lines; i++) {
                AxScreen._InterEx[] tmpInterEx = new AxScreen._InterEx[1];
                hTmp = System.Runtime.InteropServices.GCHandle.Alloc(tmpInterEx, System.Runtime.InteropServices.GCHandleType.Pinned);
                System.Runtime.InteropServices.Marshal.Copy(btmp, pos, hTmp.AddrOfPinnedObject(), System.Runtime.InteropServices.Marshal.SizeOf(typeof(AxScreen._InterEx)) - 480);// tmpInterEx.Length - alarms(20)
                hTmp.Free();
                AxScreen._alarms[] tmpAlarms = new AxScreen._alarms[20];
                hTmp = System.Runtime.InteropServices.GCHandle.Alloc(tmpAlarms, System.Runtime.InteropServices.GCHandleType.Pinned);
                System.Runtime.InteropServices.Marshal.Copy(btmp, pos + System.Runtime.InteropServices.Marshal.SizeOf(typeof(AxScreen._InterEx)) - 480, hTmp.AddrOfPinnedObject(), 480);
                hTmp.Free();

                DataGridViewRow newRow = gridRegW.Rows[gridRegW.Rows.Add()];
                if (newRow != null) {
                    AlarmSymbol newAlarm = new AlarmSymbol();
                    newAlarm.Mkt = (char)tmpInterEx[0].gubn;
                    fixed (byte* code = tmpInterEx[0].code) {
                        newAlarm.Code = ToByteArray(code, 12);
                    }
                    fixed (byte* name = tmpInterEx[0].name) {
                        newAlarm.Name = ToByteArray(name, 30);
                    }
                    newAlarm.IsCatch = tmpInterEx[0].a_catch == 49;
                    newAlarm.IsOrder = tmpInterEx[0].o_check == 49;
                    newAlarm.BS = (char)tmpInterEx[0].o_kind;
                    newAlarm.Kind = (char)tmpInterEx[0].o_mmgb;
                    newAlarm.Qty = System.Convert.ToInt32(tmpInterEx[0].o_num);
                    newAlarm.Prc = System.Convert.ToDecimal(tmpInterEx[0].o_danga);
                    newAlarm.Prc2 = System.Convert.ToDecimal(tmpInterEx[0].o_danga2);
                    newAlarm.FOKind = (tmpInterEx[0].o_bKind);
                    newAlarm.Cond = tmpInterEx[0].o_cond;
                    for (int j = 0; j < 9; j++) {
                        newAlarm.Alarm[j].Checked = tmpAlarms[j].a_kind == 49;
                        if (newAlarm.Alarm[j].Checked) {
                            newAlarm.Alarm[j].Value = System.Convert.ToDecimal(tmpAlarms[j].a_value);
                            if (j == 7 || j == 8) {
                                newAlarm.Alarm[j].Direction = (byte)'2';
                            }
                            else {
                                newAlarm.Alarm[j].Direction = tmpAlarms[j].a_condition;
                            }
                            if (j != 0) {
                                newAlarm.Alarm[j].Combine = tmpAlarms[j].a_andor;
                            }
                        }
                    }
                    newRow.Cells[colRWSeq.Name].Value = (i + 1).ToString();
                    newRow.Cells[colRWName.Name].Value = newAlarm.Name;
                    newRow.Cells[colRWState.Name].Value = newAlarm.IsCatch ? "符合" : "";
                    newRow.Tag = newAlarm;
                }
                pos += System.Runtime.InteropServices.Marshal.SizeOf(typeof(AxScreen._InterEx));
            }
        }

        static unsafe string ToByteArray(byte* data, int len) {
            byte[] cTmp = null;
            cTmp = new byte[len + 1];
            int i = 0;
            for (byte* p = data; i < len; i++, p++) {
                if (*p == 0x00) {
                    break;
                }
                cTmp[i] = *p;
            }
            return System.Text.Encoding.Default.GetString(cTmp).Trim(new char[] { '\0', ' ' });
        }

        void BuildWarningComponentMisc() {
            BuildRadioButtonSync(rbDirCurr1, rbDirCurr2);
            BuildRadioButtonSync(rbDirDiff1, rbDirDiff2);
            BuildRadioButtonSync(rbDirAsk1, rbDirAsk2);
            BuildRadioButtonSync(rbDirBid1, rbDirBid2);
            BuildRadioButtonSync(rbDirRate1, rbDirRate2);
            BuildRadioButtonSync(rbDirVol1, rbDirVol2);
            BuildRadioButtonSync(rbDirTVol1, rbDirTVol2);
            BuildRadioButtonSync(rbComDiff1, rbComDiff2);
            BuildRadioButtonSync(rbComAsk1, rbComAsk2);
            BuildRadioButtonSync(rbComAskM1, rbComAskM2);
            BuildRadioButtonSync(rbComBid1, rbComBid2);
            BuildRadioButtonSync(rbComBidM1, rbComBidM2);
            BuildRadioButtonSync(rbComRate1, rbComRate2);
            BuildRadioButtonSync(rbComVol1, rbComVol2);
            BuildRadioButtonSync(rbComTVol1, rbComTVol2);
        }

        void BuildRadioButtonSync(RadioButton rb1, RadioButton rb2) {
            rb1.Tag = rb2;
            rb2.Tag = rb1;
        }
    }
}
