/*
 * Handles the setup form's product catalog and its user watch groups: clicking a catalog tree node
 * narrows the product grid gridSymbList through its DataView, and the selected products are copied
 * into gridInter, the member list of the group selected in gridGroup. Group and member edits set
 * the DirtyFlag.Inter bit in IsDirty and then call InterSymbolsToGroup or GroupToInterSymbols.
 * InterSave and InterUploadEx read the newline-separated, semicolon-delimited text kept in each
 * group name cell's Tag. InterSave writes that text to an INI file, and InterUploadEx sends it as
 * fixed-width packets from a background task. Groups are capped at 30 and members per group at 40.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TorneNex;

namespace DALVIREL
{
    public partial class InterSetup : Form
    {
        #region 商品類別樹選擇回呼私有方法
        /// <summary>
        /// Builds a RowFilter from the clicked node. A root node's Tag is the Type value, except
        /// that GROUP, THEME and INGRE map to the fixed filter Type = 'z'. Any deeper node pairs
        /// its own Tag as Kind with its immediate parent's Tag as Type.
        /// </summary>
        private void StockEmgCatalogFilter(TreeNode node)
        {
            string filter;
            if (node.Level == 0)
            {
                string type = node.Tag.ToString();
                // For example, a root Tag of "X" yields Type = 'X', while a root Tag of "THEME"
                // yields Type = 'z'.
                filter = (type.Equals("GROUP") || type.Equals("THEME") || type.Equals("INGRE")) ? "Type = 'z'" : $"Type = '{type}'";
            }
            else
            {
                // At level 2 or deeper this still reads only the immediate parent, so the
                // grandparent's Tag plays no part.
                filter = $"Type = '{node.Parent.Tag.ToString()}' And Kind = '{node.Tag.ToString()}'";
            }
            // The filter and sort apply only when the grid is bound to a DataView; with any other
            // data source the method does nothing.
            if (gridSymbList.DataSource is DataView view)
            {
                view.RowFilter = filter; view.Sort = "Seq ASC";
            }
        }

        /// <summary>
        /// Works like the stock filter, but every root node maps to Type = 'z' and rows sort by
        /// Misc and then by code.
        /// </summary>
        private void IndexCatalogFilter(TreeNode node)
        {
            string filter = node.Level == 0 ? "Type = 'z'" : $"Type = '{node.Parent.Tag.ToString()}' And Kind = '{node.Tag.ToString()}'";
            if (gridSymbList.DataSource is DataView view)
            {
                view.RowFilter = filter; view.Sort = "Misc ASC, 商品代碼 ASC";
            }
        }

        /// <summary>
        /// Futures nodes below the root filter on Type 'FUT' with the node Tag as Kind. Sort is
        /// cleared, so rows keep the view's own order.
        /// </summary>
        private void FutureCatalogFilter(TreeNode node)
        {
            string filter;
            if (node.Level == 0)
            {
                filter = "Type = 'z'";
            }
            else
            {
                // A child whose Tag is not a string falls back to the root filter rather than
                // throwing on ToString.
                if (node.Tag is string kind)
                    filter = $"Type = 'FUT' And Kind = '{kind}'";
                else
                    filter = "Type = 'z'";
            }
            if (gridSymbList.DataSource is DataView view)
            {
                view.RowFilter = filter; view.Sort = string.Empty;
            }
        }

        /// <summary>
        /// Option leaves sit at level 3 or deeper, and every shallower node gets Type = 'z'.
        /// </summary>
        private void OptionCatalogFilter(TreeNode node)
        {
            string filter;
            if (node.Level < 3)
            {
                filter = "Type = 'z'";
            }
            else
            {
                // Kind is the grandparent's Tag and the node's own Tag joined with no separator,
                // so Tags "X" and "Y" give Kind = 'XY'.
                filter = $"Type = 'OPT' And Kind = '{node.Parent.Parent.Tag.ToString()}{node.Tag.ToString()}'";
            }
            if (gridSymbList.DataSource is DataView view)
            {
                view.RowFilter = filter; view.Sort = string.Empty;
            }
        }

        /// <summary>
        /// Root nodes get Type = 'z'. Level 1 nodes filter FFUT rows either by one of five Misc
        /// codes or by Kind excluding those codes. Deeper nodes combine the parent Tag as Kind with
        /// their own Tag as Misc. Only the Misc-code branch sets a sort; the other cases clear it.
        /// </summary>
        private void ForeignFutureCatalogFilter(TreeNode node)
        {
            string filter; string sort = string.Empty;

            if (node.Level == 0)
                filter = "Type = 'z'";
            else if (node.Level == 1)
            {
                string tag = node.Tag.ToString();
                // These five Tags select rows by Misc across every Kind, so those rows are sorted
                // by Kind first.
                if (tag.Equals("N1") || tag.Equals("N2") || tag.Equals("F1") || tag.Equals("F2") || tag.Equals("POP"))
                {
                    filter = $"Type = 'FFUT' And Misc = '{tag}'";
                    sort = "Kind ASC, 商品代碼 ASC";
                }
                else
                {
                    // The Kind filter excludes the rows already reachable under the five Misc
                    // nodes, so a product does not show up under both.
                    filter = $"Type = 'FFUT' And Kind = '{tag}' And Misc <> 'POP' And Misc <> 'N1' And Misc <> 'N2' And Misc <> 'F1' And Misc <> 'F2'";
                }
            }
            else
                filter = $"Type = 'FFUT' And Kind = '{node.Parent.Tag.ToString()}' And Misc = '{node.Tag.ToString()}'";

            if (gridSymbList.DataSource is DataView view)
            {
                view.RowFilter = filter; view.Sort = sort;
            }
        }

        #endregion

        #region 商品類別樹私有方法
        /// <summary>
        /// Walks Parent links recursively until it reaches level 0 and returns that node. A null
        /// input returns null.
        /// </summary>
        private TreeNode CatalogRootNode(TreeNode node)
        {
            if (node != null)
            {
                if (node.Level != 0)
                    return CatalogRootNode(node.Parent);
                else
                    return node;
            }
            return null;
        }
        #endregion

        #region 類別樹模式過濾

        /// <summary>
        /// Applies the text box search across the whole product table, ignoring the tree selection.
        /// When the text is blank, it instead restores the filter for the selected tree node
        /// through CatalogFilter.
        /// </summary>
        private void PatternFilter()
        {
            int mode = 1;
            // int.Equals(object) is true only when Tag holds a boxed int equal to 1, so setting
            // that Tag switches the search off. A null Tag or any other type lets it run.
            if (mode.Equals(txtPattern.Tag))
                return;
            else if (string.IsNullOrWhiteSpace(txtPattern.Text))
                CatalogFilter(treeCatalog.SelectedNode);
            else
            {
                if (gridSymbList.DataSource is DataView view)
                {
                    string type = "TYPE <> 'GROUP' AND TYPE <> 'THEME' AND TYPE <> 'INGRE'";
                    string kind = "Kind <> 'A_N1' AND Kind <> 'B_N1' AND Kind <> 'C_N1'";
                    string misc = "Misc <> 'POP' AND Misc <> 'N1' AND Misc <> 'N2' AND Misc <> 'F1' AND Misc <> 'F2'";
                    string pattern = EscapeLikeValue(txtPattern.Text);
                    // Name matches anywhere in the text, while code and Misc match only as
                    // prefixes. Rows with the excluded Type, Kind and Misc values are dropped so
                    // that grouping entries do not appear in search results.
                    view.RowFilter = $"(商品名稱 Like '%{pattern}%' OR 商品代碼 Like '{pattern}%' OR Misc Like '{pattern}%') AND {type} AND {kind} AND {misc}";
                    view.Sort = "Seq ASC, 商品代碼 ASC";
                }
            }
        }

        /// <summary>
        /// Makes user text literal inside a DataView LIKE pattern. Wildcard and bracket characters
        /// are wrapped in brackets, and single quotes are doubled so they don't end the string
        /// literal. For example, "5%" becomes "5[%]" and "A'B" becomes "A''B".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            var sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
        #endregion

        #region 群組內自選股票處理
        /// <summary>
        /// 上移商品
        /// </summary>
        private void InterMoveUp()
        {
            // Moves the selected rows up as one block. Rows are gathered once each from the
            // selected cells, sorted top to bottom, and reinserted one after another, starting one
            // above the topmost selected row.
            if (gridInter.SelectedCells.Count > 0)
            {
                IsDirty |= DirtyFlag.Inter;
                var rows = new List<DataGridViewRow>();
                // 以列為單位 row 是依照 selected 的順序群集在 rows
                foreach (DataGridViewCell cell in gridInter.SelectedCells)
                {
                    // Several selected cells can share a row, so this check keeps each row in the
                    // list only once.
                    if (!rows.Exists(x => x.Index == cell.RowIndex))
                    {
                        rows.Add(cell.OwningRow);
                    }
                }
                rows.Sort((x, y) => x.Index - y.Index); // 以距離上方的位置表示
                // With rows 3 and 5 selected, i starts at 2, and they end at indexes 2 and 3. A
                // gapped selection therefore closes up, and when the top row is already at 0 the
                // block just packs at the top.
                int i = rows[0].Index - 1; // 選取列移動到上方一列位置
                if (i < 0) i = 0;
                foreach (var row in rows) // 由上而下一列一列往上移
                {
                    gridInter.Rows.Remove(row); // 先將列刪除
                    // Removing first and then inserting keeps the same row object, so its cell
                    // values stay intact. Incrementing i keeps the selected rows in their original
                    // order.
                    gridInter.Rows.Insert(i++, row); // 再將列插入新的適當的列位置
                }
                gridInter.ClearSelection(); // 設定列均不被選取
                foreach (var row in rows)
                { // 至新位置重設被選取列
                    row.Cells[colICode.Name].Selected = true;
                    row.Cells[colIName.Name].Selected = true;
                }
                // As on the other member edit paths here, the reordered grid is handed to
                // InterSymbolsToGroup once the move is finished.
                InterSymbolsToGroup();
            }
        }

        /// <summary>
        /// 下移商品
        /// </summary>
        private void InterMoveDown()
        {
            // Mirror of InterMoveUp: the rows are sorted bottom to top and reinserted downward,
            // starting one below the lowest selected row, clamped to the last index.
            if (gridInter.SelectedCells.Count > 0)
            {
                IsDirty |= DirtyFlag.Inter;
                var rows = new List<DataGridViewRow>();
                // 以列為單位 row 是依照 selected 的順序群集在 rows
                foreach (DataGridViewCell cell in gridInter.SelectedCells)
                {
                    if (!rows.Exists(x => x.Index == cell.RowIndex))
                    {
                        rows.Add(cell.OwningRow);
                    }
                }
                rows.Sort((x, y) => y.Index - x.Index); // 以距離下方的位置表示
                // With rows 2 and 3 of ten selected, i starts at 4. Row 3 goes to 4, then row 2
                // goes to 3, so the pair ends at 3 and 4 in the same order.
                int i = rows[0].Index + 1; // 選取列移動到下方一列位置
                if (i >= gridInter.RowCount) i = gridInter.RowCount - 1;
                foreach (var row in rows) // 由下而上一列一列往下移
                {
                    gridInter.Rows.Remove(row); // 先將列刪除
                    gridInter.Rows.Insert(i--, row); // 再將列插入新的適當的列位置
                }
                gridInter.ClearSelection(); // 設定列均不被選取
                foreach (var row in rows)
                { // 至新位置重設被選取列
                    row.Cells[colICode.Name].Selected = true;
                    row.Cells[colIName.Name].Selected = true;
                }
                InterSymbolsToGroup();
            }
        }

        /// <summary>
        /// 插入商品
        /// </summary>
        private void InterInsertRow()
        {
            // A member row is added only while a group is current. The new row goes above the
            // current member row, or at the top when there is none.
            if (gridGroup.CurrentCell == null)
                return;
            // 如果未選擇列則插入第零列
            int pos = InterInsertRow(gridInter.CurrentCell != null ? gridInter.CurrentCell.RowIndex : 0);
            var row = gridInter.Rows[pos];
            if (row != null)
            {
                IsDirty |= DirtyFlag.Inter;
                // All four columns are set to empty strings so that later Value.ToString() calls
                // on this row find a value.
                row.Cells[colIMkt.Name].Value = string.Empty;
                row.Cells[colIAlert.Name].Value = string.Empty;
                row.Cells[colICode.Name].Value = string.Empty;
                row.Cells[colIName.Name].Value = string.Empty;
                InterSymbolsToGroup();
            }
        }

        /// <summary>
        /// 插入若干商品列
        /// </summary>
        /// <param name="pos">插入列位置</param>
        /// <returns>插入行位置</returns>
        private int InterInsertRow(int pos)
        {
            // The index is clamped to 0 through 39, the valid positions in a list capped at 40
            // rows.
            if (pos < 0)
            {
                pos = 0;
            }
            else if (pos >= 40)
            {
                pos = 39;
            }
            gridInter.Rows.Insert(pos, 1); // 插入一列
            // The insertion can push the count to 41. The loop then drops trailing rows until 40
            // remain and shows the limit message, so the bottom entry is lost when the list was
            // already full.
            while (gridInter.RowCount > 40)
            {
                timerMsg.Enabled = true;
                gridInter.Rows.RemoveAt(gridInter.RowCount - 1); // 最多只允許40檔
                labMsg.Text = "群組註冊商品列數(40)已達上限！";
            }
            return pos;
        }

        /// <summary>
        /// 刪除商品列
        /// </summary>
        private void InterDeleteRow(bool fully = true)
        {
            if (gridInter.CurrentCell != null)
            {
                // With fully false, only a row whose code cell is empty is deleted, which lets
                // callers discard blank rows without removing registered products.
                if (fully || string.IsNullOrEmpty(gridInter.Rows[gridInter.CurrentCell.RowIndex].Cells[colICode.Name].Value as string))
                {
                    IsDirty |= DirtyFlag.Inter;
                    gridInter.Rows.RemoveAt(gridInter.CurrentCell.RowIndex);
                    InterSymbolsToGroup();
                }
            }
        }

        /// <summary>
        /// 商品代號修改驗證
        /// </summary>
        /// <param name="row">異動列</param>
        private void InterSymbolUpdate(DataGridViewRow row)
        {
            if (row != null)
            {
                IsDirty |= DirtyFlag.Inter;
                string code = row.Cells[colICode.Name].Value as string;
                // The typed code is normalised across all markets. A null result means the code
                // was not recognised.
                NrmCode nrmcode = AxCode.CommNrmCode(code, SymbMarket.All);
                // An unknown code, or one already held by another row, blanks the whole row
                // instead of leaving invalid text.
                if (nrmcode != null && !InterSymbolUpdateExist(nrmcode, row))
                {
                    // The market is stored as its numeric enum value in text form; MktSymbMarket
                    // parses it back during save.
                    row.Cells[colIMkt.Name].Value = ((short)nrmcode.Market).ToString();
                    row.Cells[colIAlert.Name].Value = string.Empty;
                    row.Cells[colICode.Name].Value = nrmcode.Code;
                    row.Cells[colIName.Name].Value = nrmcode.Name;
                }
                else
                {
                    row.Cells[colIMkt.Name].Value = string.Empty;
                    row.Cells[colIAlert.Name].Value = string.Empty;
                    row.Cells[colICode.Name].Value = string.Empty;
                    row.Cells[colIName.Name].Value = string.Empty;
                }
                InterSymbolsToGroup();
                InterSymbolRegNum();
            }
        }

        /// <summary>
        /// 商品代號修改是否已存在驗證
        /// </summary>
        private bool InterSymbolUpdateExist(NrmCode nrmcode, DataGridViewRow row)
        {
            // The edited row itself is passed as the skip row, so re-entering the same code on
            // that row does not count as a duplicate.
            if (IsInterExist(nrmcode.Code, row))
            {
                timerMsg.Enabled = true;
                labMsg.Text = $"[{nrmcode.Code}]{nrmcode.Name} 商品已註冊！";
                MessageBox.Show(this, labMsg.Text, pgInter.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 註冊選取商品
        /// </summary>
        private void InterNew()
        {
            // Needs a current group and at least one selected product.
            if (gridGroup.CurrentCell != null && gridSymbList.SelectedRows.Count > 0)
            {
                var sels = new List<DataGridViewRow>();
                foreach (DataGridViewRow row in gridSymbList.SelectedRows)
                {
                    sels.Add(row);
                }
                // SelectedRows is not in display order, so the list is sorted by index to add
                // products top to bottom.
                sels.Sort((x, y) => x.Index - y.Index);
                InterNew(sels);
            }
        }

        /// <summary>
        /// 註冊商品
        /// </summary>
        /// <param name="sels">商品清單(依照重排好的次序排列)</param>
        private void InterNew(List<DataGridViewRow> sels)
        {
            this.Cursor = Cursors.WaitCursor;
            {
                // One already-registered product cancels the whole batch before any row changes,
                // and the message names only the first duplicate found.
                foreach (var sel in sels)
                {
                    if (IsInterExist(sel.Cells["商品代碼"].Value as string))
                    {
                        timerMsg.Enabled = true;
                        labMsg.Text = $"[{sel.Cells["商品代碼"].Value.ToString()}]{sel.Cells["商品名稱"].Value.ToString()} 商品已註冊！";
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                IsDirty |= DirtyFlag.Inter;
            }
            // New products go in at the current member row, or at 0 when no cell is current.
            int head = gridInter.CurrentCell != null ? gridInter.CurrentCell.RowIndex : 0;
            var rec = new List<string>();
            for (int i = head; i < gridInter.RowCount; i++) // 保留原始列的排序，總列不能超過40列
            {
                var row = gridInter.Rows[i];
                if (row != null)
                {
                    // Every row from the insert point down is copied as Mkt;Alert;Code;Name text
                    // before blank rows are inserted, and is written back below the new products
                    // afterwards.
                    rec.Add($"{row.Cells[colIMkt.Name].Value.ToString()};{row.Cells[colIAlert.Name].Value.ToString()};{row.Cells[colICode.Name].Value.ToString()};{row.Cells[colIName.Name].Value.ToString()}");
                }
            }
            // 插入新的排序前段
            int n = sels.Count;
            // Only enough blank rows are inserted to keep the total at 40 or fewer.
            if (n + gridInter.RowCount <= 40)
            {
                gridInter.Rows.Insert(head, n);
            }
            else
            {
                // Example: with 38 rows, head 5 and 4 products, only 2 rows are inserted. The
                // products fill rows 5 to 8, and the 33 saved rows fill rows 9 to 39, so the last
                // two saved rows are dropped.
                if (gridInter.RowCount < 40)
                    gridInter.Rows.Insert(head, 40 - gridInter.RowCount);
                timerMsg.Enabled = true;
                labMsg.Text = "群組註冊商品列數(40)已達上限！";
            }
            // 新的排序的全部SEL加入，這裡假設新的排序的SEL加上後面暫存列的總數到最大40是安全的
            for (int i = 0; i < n && head < gridInter.RowCount; i++, head++)
            {
                // The products overwrite rows from head onward, stopping early when the grid runs
                // out of rows.
                var row = gridInter.Rows[head];
                if (row != null)
                {
                    // A product code that fails to normalise leaves a blank row in its slot.
                    var code = AxCode.CommNrmCode(sels[i].Cells["商品代碼"].Value.ToString(), SymbMarket.All);
                    if (code != null)
                    {
                        row.Cells[colIMkt.Name].Value = ((short)code.Market).ToString();
                        row.Cells[colIAlert.Name].Value = string.Empty;
                        row.Cells[colICode.Name].Value = code.Code;
                        // The name comes from the product grid, not from the normalised code's
                        // Name as in InterSymbolUpdate.
                        row.Cells[colIName.Name].Value = sels[i].Cells["商品名稱"].Value.ToString();
                    }
                    else
                    {
                        row.Cells[colIMkt.Name].Value = string.Empty;
                        row.Cells[colIAlert.Name].Value = string.Empty;
                        row.Cells[colICode.Name].Value = string.Empty;
                        row.Cells[colIName.Name].Value = string.Empty;
                    }
                }
            }
            // 後面暫存列的全部加入
            for (int i = 0; i < rec.Count && head < gridInter.RowCount; i++, head++)
            {
                // Saved entries are split back into four fields, and an entry with fewer than four
                // fields leaves that row unchanged.
                string[] buff = rec[i].Split(';');
                if ((buff?.Count() ?? 0) >= 4)
                {
                    var row = gridInter.Rows[head];
                    if (row != null)
                    {
                        row.Cells[colIMkt.Name].Value = buff[0];
                        row.Cells[colIAlert.Name].Value = buff[1];
                        row.Cells[colICode.Name].Value = buff[2];
                        row.Cells[colIName.Name].Value = buff[3];
                    }
                }
            }
            // Both paths restore the cursor: this one and the early duplicate return above.
            InterSymbolsToGroup();
            InterSymbolRegNum();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 驗證所選的商品代號是否已存在於群裡內
        /// </summary>
        /// <param name="code">商品代號</param>
        /// <param name="skip">跳過判斷的列</param>
        /// <returns>存在回傳真否則為假</returns>
        private bool IsInterExist(string code, DataGridViewRow skip = null)
        {
            // A null or empty code is never reported as existing.
            if (!string.IsNullOrEmpty(code))
            {
                foreach (DataGridViewRow row in gridInter.Rows)
                {
                    // Rows are compared by reference against skip, and string.Equals(object)
                    // matches only a cell holding an equal string.
                    if (row != skip && code.Equals(row.Cells[colICode.Name].Value))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 自選商品全數加入
        /// </summary>
        private void InterNewAll()
        {
            // Adds every product the current filter shows, after the user confirms and only while
            // a group is current.
            if (gridGroup.CurrentCell != null && gridSymbList.RowCount > 0 &&
                MessageBox.Show(this, "確定商品全部加入？", btnIntNewAll.Text,
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Information) == DialogResult.Yes)
            {
                var sels = new List<DataGridViewRow>();
                // Rows follow the bound DataView, so only rows that pass the current RowFilter and
                // sort are collected, in display order.
                foreach (DataGridViewRow row in gridSymbList.Rows)
                {
                    sels.Add(row);
                }
                InterNew(sels);
            }
        }

        /// <summary>
        /// 自選商品清空
        /// </summary>
        private void InterDeleteAll()
        {
            if (gridInter.RowCount >0 &&
                MessageBox.Show(this, "確定刪除所有已註冊之自選商品？", btnIntDelAll.Text,
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Information) == DialogResult.Yes)
            {
                IsDirty |= DirtyFlag.Inter;
                gridInter.Rows.Clear();
                InterSymbolsToGroup();
                InterSymbolRegNum();
            }
        }

        #endregion

        #region 群組私有方法
        /// <summary>
        /// 加入新群組
        /// </summary>
        private void GroupNew()
        {
            // The group list is capped at 30 rows. At the cap, a message is shown and nothing is
            // added.
            if (gridGroup.RowCount >= 30)
            {
                timerMsg.Enabled = true;
                labMsg.Text = "群組總數(30)已達上限，不可繼續新增！";
                return;
            }
            // Rows.Add() returns the new row's index, which is used to fetch the row itself.
            var row = gridGroup.Rows[gridGroup.Rows.Add()];
            if (row != null)
            {
                var cell = row.Cells[colGName.Name];
                if (cell != null)
                {
                    IsDirty |= DirtyFlag.Inter;
                    // The row gets a unique default name and goes straight into edit mode so the
                    // user can rename it.
                    cell.Value = GroupDefaultName();
                    gridGroup.CurrentCell = cell;
                    gridGroup.BeginEdit(true);
                    GroupToInterSymbols();
                }
            }
        }

        /// <summary>
        /// 取預設群組名稱
        /// </summary>
        private string GroupDefaultName()
        {
            // Tries 群組1, 群組2 and so on, and returns the first name no row holds. With 群組1 and 群組2
            // taken, it returns 群組3.
            int seq = 1;
            while (true)
            {
                string name = $"群組{seq}";
                // Passing -1 as the row index means no row is skipped, so every row's name is
                // checked.
                if (!IsGroupExist(name, -1))
                    return name;
                seq += 1;
            }
        }

        /// <summary>
        /// 群組重新命名
        /// </summary>
        private void GroupRename()
        {
            if (gridGroup.CurrentCell != null)
            {
                IsDirty |= DirtyFlag.Inter;
                gridGroup.BeginEdit(true);
            }
        }

        /// <summary>
        /// 檢驗群組命名是否有效
        /// </summary>
        /// <param name="row">目前編輯群組列</param>
        /// <param name="name">目前編輯群組名稱</param>
        private void ValidGroupName(int row, string name)
        {
            // Called with the edited row and the proposed name. An empty or duplicate name puts
            // the cell's stored value back into the editor.
            if (row >= 0)
            {
                var gprow = gridGroup.Rows[row];
                if (gprow != null)
                {
                    if (string.IsNullOrEmpty(name))
                    {
                        // EditingControl is used here, so this assumes the grid is in edit mode
                        // when called.
                        gridGroup.EditingControl.Text = gprow.Cells[colGName.Name].Value as string;
                    }
                    else if (IsGroupExist(name, row))
                    {
                        // A duplicate name shows the message through labMsg and the message timer,
                        // not through a dialog.
                        timerMsg.Enabled = true;
                        labMsg.Text = $"群組名稱[{name}]已存在，請重新命名。";
                        gridGroup.EditingControl.Text = gprow.Cells[colGName.Name].Value as string;
                    }
                }
            }
        }

        /// <summary>
        /// 驗證所選的群組名稱是否已存在於群組列清單內
        /// </summary>
        /// <param name="name">群組名稱</param>
        /// <param name="RowIndex">目前編輯群組名稱的列號檢驗外包囊</param>
        private bool IsGroupExist(string name, int RowIndex)
        {
            foreach (DataGridViewRow row in gridGroup.Rows)
            {
                // The edited row is skipped by index so that keeping its own current name is
                // allowed.
                if (RowIndex != row.Index && name.Equals(row.Cells[colGName.Name].Value))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 刪除當新群組
        /// </summary>
        private void GroupDel()
        {
            if (gridGroup.CurrentCell != null)
            {
                // The prompt shows the current cell's value, which is the group name because that
                // column is the one the move methods select.
                string msg = $"確定要刪除群組[{gridGroup.CurrentCell.Value.ToString()}]？";
                if (MessageBox.Show(this, msg, btnGpDel.Text,
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    IsDirty |= DirtyFlag.Inter;
                    gridGroup.Rows.Remove(gridGroup.CurrentRow);
                    // With no groups left, the member grid is cleared, since no group remains to
                    // own its rows.
                    if (gridGroup.RowCount <= 0)
                    {
                        gridInter.Rows.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// 刪除所有群組及其股票代號
        /// </summary>
        private void GroupDelAll()
        {
            if (gridGroup.RowCount > 0 &&
                MessageBox.Show(this, $"確定要刪除所有群組？", btnGpDelAll.Text,
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Information) == DialogResult.Yes)
            {
                IsDirty |= DirtyFlag.Inter;
                gridGroup.Rows.Clear();
                gridInter.Rows.Clear();
            }
        }

        /// <summary>
        /// 群組上移一列
        /// </summary>
        private void GroupMoveUp()
        {
            DataGridViewRow row = gridGroup.CurrentRow;
            if (row != null && row.Index > 0)
            {
                IsDirty |= DirtyFlag.Inter;
                // The row is removed and reinserted one place higher, and the current cell is
                // reset so the moved group stays selected.
                int pos = row.Index - 1;
                gridGroup.Rows.Remove(row);
                gridGroup.Rows.Insert(pos, row);
                gridGroup.CurrentCell = row.Cells[colGName.Name];
                GroupToInterSymbols();
            }
        }

        /// <summary>
        /// 群組下移一列
        /// </summary>
        private void GroupMoveDown()
        {
            DataGridViewRow row = gridGroup.CurrentRow;
            // The bound check stops the last row from moving down past the end.
            if (row != null && row.Index >= 0 && row.Index < gridGroup.RowCount - 1)
            {
                IsDirty |= DirtyFlag.Inter;
                int pos = row.Index + 1;
                gridGroup.Rows.Remove(row);
                gridGroup.Rows.Insert(pos, row);
                gridGroup.CurrentCell = row.Cells[colGName.Name];
                GroupToInterSymbols();
            }
        }
        #endregion

        #region 群組檔資料控制
        /// <summary>
        /// Writes all groups to a temporary INI file, copies it over the .ins file, then deletes
        /// the temporary file. It returns false without writing when DirtyFlag.Inter is clear, and
        /// true after a save.
        /// </summary>
        public bool InterSave()
        {
            if (!IsDirty.HasFlag(DirtyFlag.Inter))
                return false;

            // Any leftover temporary file is deleted first so that the INI writer starts from an
            // empty file.
            string TmpINIFilename = $@"{AxCode.GetHome}\tab\{AxCode.GetName}.tmp";
            if (File.Exists(TmpINIFilename))
                File.Delete(TmpINIFilename);
            IniFile ini = new IniFile(TmpINIFilename);
            if (ini == null)
                return false;

            // The FOLDER_V01 section lists groups under two-digit keys such as 00 and 01, each
            // valued "name;key". Each key also names the section that holds that group's members.
            string section = "FOLDER_V01";
            ini.setAllKeysInSection(section, "\0\0"); // 刪除段落內所有 key
            for (int i = 0; i < gridGroup.RowCount; i++)
            {
                DataGridViewCell cellGroup = gridGroup.Rows[i].Cells[colGName.Name];
                if (cellGroup != null)
                {
                    string stlev2 = $"{i:00}"; // 例如：段落0
                    ini.setKeyValue(section, stlev2, $"{cellGroup.Value.ToString()};{stlev2}"); // 段落0=群組1，在段落FOLDER_V01中
                    ini.setAllKeysInSection(stlev2, "\0\0"); // 刪除段落內所有 key

                    string log = cellGroup.Tag as string;
                    if (log == null)
                        log = string.Empty;
                    // The group's Tag holds one member per line, with semicolon-separated fields:
                    // market number, a second field, code, and name.
                    string[] rows = log.Split('\n');
                    int ct = 0;
                    for (int k = 0; k < rows.Count(); k++)
                    {
                        string[] item = rows[k].Split(';');
                        if ((item?.Count() ?? 0) >= 4) // 股市代碼;股市名稱;商品代碼;商品名稱
                        {
                            if (!string.IsNullOrEmpty(item[2]))
                            {
                                // Each member is written as "code:name;market;", with the market
                                // mapped through MktNum.
                                string value = $"{item[2]}:{item[3]};{MktNum(item[0])};"; // 段落0中的項目無名稱設定，項目無名稱不會出現在自選股單選畫面列上
                                ini.setKeyValue(stlev2, $"{ct:00}", value);
                            }
                            // ct advances for every four-field line, including blank-code ones
                            // that are not written. Lines A, blank, B therefore save as keys 00
                            // and 02, which keeps row positions.
                            ct++;
                        }
                    }
                }
            }
            ini.Dispose();
            // The finished file overwrites the .ins file in one copy, so a failure while writing
            // affects only the temporary file.
            File.Copy(TmpINIFilename, $@"{AxCode.GetHome}\tab\{AxCode.GetName}.ins", true);
            File.Delete(TmpINIFilename);
            return true;
        }

        /// <summary>
        /// Turns a stored market number into the code written to the INI file. The four stock
        /// markets share one code, and any market not listed gives an empty string.
        /// </summary>
        private string MktNum(string value)
        {
            var m = MktSymbMarket(value);
            if (m == SymbMarket.List || m == SymbMarket.TWSE || m == SymbMarket.SEC || m == SymbMarket.OTC)
                return "83";
            else if (m == SymbMarket.Index) // 73
                return "73";
            else if (m == SymbMarket.Future)
                return "70";
            else if (m == SymbMarket.Option) // 79
                return "79";
            else if (m == SymbMarket.FFuture)
                return "82";
            else
                return "";
        }

        private SymbMarket MktSymbMarket(string value)
        {
            try
            {
                // Convert.ToInt32 returns 0 for a null string, and non-numeric text throws and
                // ends in the catch. The cast does not check that the number is a defined
                // SymbMarket member.
                return (SymbMarket)Convert.ToInt32(value);
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region 群設上傳資料
        /// <summary>
        /// 群組資料上傳(首包F、中包M、尾包L、上傳U)
        /// </summary>
        private void InterUpload()
        {
            // Uploading needs at least one group and a confirmation. The work runs on a background
            // task while the progress bar counts groups.
            if (gridGroup.RowCount > 0)
            {
                string text = "是否上傳自選股商品資料？\r\n\r\n（注意：雲端自選股資料將被取代）";
                if (MessageBox.Show(this, text, btnUpload.Text,
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Information) != DialogResult.Yes)
                {
                    return;
                }
                progressUD.Maximum = gridGroup.RowCount;
                progressUD.Visible = true;
                progressUD.Value = 0;
                // FromCurrentSynchronizationContext binds the continuation to the UI thread when
                // called from the UI, so it can touch timerMsg. IsCompleted is also true for a
                // faulted task.
                System.Threading.Tasks.Task.Factory.StartNew(() => InterUploadEx())
                    .ContinueWith(task =>
                    {
                        if (task.IsCompleted)
                        {
                            task.Dispose();
                            timerMsg.Enabled = true;
                        }
                    }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
            }
        }

        /// <summary>
        /// 群組資料上傳(首包F、中包M、尾包L、上傳U)
        /// </summary>
        private void InterUploadEx()
        {
            // 以上傳封包數等於群組數於形成首封包
            #region 取自選股檔資料
            int count = (int)Invoke((Func<int>)(() => gridGroup.RowCount));
            // The loop runs count + 1 times: one packet per group plus a closing packet. With two
            // groups it sends F for group 0, M for group 1, then L.
            for (int i = 0; i <= count; i++)
            {
                // Every packet starts with the same header, carrying the group count and a flag
                // chosen by position. The first group gets F, even when it is the only group.
                string reqz = InterUDHeadReqs((i == 0 ? 'F' : (i >= count) ? 'L' : 'M'), 'U', count);
                if (i >= count) // 最後一筆請求尾封包
                {
                    // The closing packet has no group data; only the count, as plain digits,
                    // follows its header.
                    reqz += $"{i}";
                    AxCode.SendTR("vsboscpx", reqz, userTHstat.Push, HTSTxPath.D2LocMarket, (byte)(AxCode.TxKey + 1));
                }
                else
                {
                    int n = 0;
                    // Grid cells belong to the UI thread, so each read goes through Invoke, which
                    // runs on the UI thread and blocks this task until it returns.
                    DataGridViewCell cellGroup = (DataGridViewCell)Invoke((Func<DataGridViewCell>)(() => gridGroup.Rows[i].Cells[colGName.Name]));
                    if (cellGroup != null)
                    {
                        string groupName = (string)Invoke((Func<string>)(() => cellGroup.Value as string));
                        if (groupName != null)
                        {
                            // The body starts with the two-digit group index and the name at width
                            // 20. "@@" marks the spot for the member count, which is only known
                            // after the loop.
                            reqz += $"{i:00}{groupName.ToTxString(20, Encoding.Default)}@@"; // 產生request：群組0，自選股2
                            string log = (string)Invoke((Func<string>)(() => cellGroup.Tag as string));
                            if (log == null)
                                log = string.Empty;
                            string[] rows = log.Split('\n');
                            // At most 40 member lines are read, and only lines with four or more
                            // fields count toward n.
                            for (int k = 0; k < rows.Count() && k < 40; k++)
                            {
                                string[] item = rows[k].Split(';');
                                if ((item?.Count() ?? 0) >= 4) // 股市代碼;股市名稱;商品代碼;商品名稱
                                {
                                    var code = AxCode.CommNrmCode(item[2], SymbMarket.All);
                                    // IndexOf > 0 requires "(HOT)" after at least one character of
                                    // the name. Futures and foreign futures then send their Ccod
                                    // with "-HOT" added instead of the full code.
                                    if (item[3].IndexOf("(HOT)") > 0 && code != null)
                                    {
                                        if (code.Market == SymbMarket.Future)
                                        {
                                            reqz += $"{(((FutOptNrmCode)code).Ccod + "-HOT").ToTxString(12, Encoding.Default)}";
                                        }
                                        else if (code.Market == SymbMarket.FFuture)
                                        {
                                            reqz += $"{(((FFutNrmCode)code).Ccod + "-HOT").ToTxString(12, Encoding.Default)}";
                                        }
                                        else
                                        {
                                            reqz += $"{code.Code.ToTxString(12, Encoding.Default)}";
                                        }
                                    }
                                    else
                                    {
                                        // A code that does not normalise still sends a blank
                                        // 12-wide field and still counts toward n.
                                        reqz += $"{(code != null ? code.Code : "").ToTxString(12, Encoding.Default)}";
                                    }
                                    n += 1;
                                }
                            }
                            // The member area always holds 40 fields of width 12, with blank
                            // fields after the real members.
                            for (int k = n; k < 40; k++)
                            {
                                reqz += $"{"".ToTxString(12, Encoding.Default)}";
                            }
                            // 將代號長度填入
                            string sizebuf = $"{n:00}";
                            // Replace puts the two-digit count in place of the "@@" marker, for
                            // example 05 when five member lines were read.
                            reqz = reqz.Replace("@@", sizebuf);

                            AxCode.SendTR("vsboscpx", reqz, userTHstat.Push, HTSTxPath.D2LocMarket, (byte)(AxCode.TxKey + 1));
                            // Invoke is synchronous, so the lambda reads i before the loop moves
                            // on, and the progress shows the group just sent.
                            Invoke((Action)(() =>
                            {
                                progressUD.Value = (i + 1);
                                labMsg.Text = $"上傳[{groupName}]   {i + 1}/{count}";
                            }));
                        }
                    }
                }
            }
        #endregion
        }

        /// <summary>
        /// 群組資料上傳(首包F、中包M、尾包L、上傳U)
        /// </summary>
        private string InterUDHeadReqs(char next, char dir, int tcnt)
        {
            // Packet header: a fixed prefix, the user ID at width 12, a literal, the F/M/L flag,
            // the U or D direction, a blank 20-wide field, tcnt as three digits, a blank 10-wide
            // field, the letter O, and a blank 40-wide field.
            return $"vsbomysf{AxCode.GetUserID.ToTxString(12, Encoding.Default)}B000{next}{dir}{string.Empty.ToTxString(20, Encoding.Default)}{tcnt:000}{string.Empty.ToTxString(10, Encoding.Default)}O{string.Empty.ToTxString(40, Encoding.Default)}";
        }

        /// <summary>
        /// 群組資料下傳(首包F、中包M、尾包L、下傳D)
        /// </summary>
        private void InterDownloadReq(char Next, int pos)
        {
            // A download request is a header alone with direction D, and pos goes in the
            // three-digit count field. It is sent with TxKey + 2, one higher than the key uploads
            // use.
            string reqh = InterUDHeadReqs(Next, 'D', pos);
            AxCode.SendTR("vsboscpx", reqh, userTHstat.Push, HTSTxPath.D2LocMarket, (byte)(AxCode.TxKey + 2));
        }
    }
    #endregion
}
