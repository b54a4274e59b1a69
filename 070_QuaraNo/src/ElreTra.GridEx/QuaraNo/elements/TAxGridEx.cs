/*
 * Extends a grid with in-cell editors for order price, quantity and buy/sell side, and with
 * caller-supplied controls for user columns. Each kind of editor is a single shared control parked
 * off-screen. When the user clicks or slides over an editable cell, the editor is moved over that
 * cell, loaded from it, and the cell is stored in the editor's Tag. When the editor loses focus or
 * the grid detaches it, the Tag cell is read and cleared, and the value is validated through
 * onValueManualChanging and written back. onValueManualChanged then fires and the editor is parked
 * again. Between edits, cells are drawn as text or as images taken from the attached controls.
 */
namespace QuaraNo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TorneNex;
    using RalvoTia;

    /// <summary>
    /// 表格元件
    /// </summary>
    [ToolboxBitmap(typeof(TAxGridEx), "Resources.GridEx.png")]
    [Description("超三專屬進階表格元件")]
    public partial class TAxGridEx : TAxGrid
    {
        #region == 運作變數 ==

        /// <summary>
        /// One shared price editor serves every price cell in the grid; its Tag holds the cell
        /// being edited, or null when none is.
        /// </summary>
        private TAxPrice axPrice;
        /// <summary>
        /// Shared quantity editor, used the same way as axPrice: its Tag names the amount cell
        /// being edited and is cleared when the value is committed.
        /// </summary>
        private TAxAmount axQty;
        /// <summary>
        /// Hosts the two radio buttons; onInitialize assigns it as the attach component of each
        /// buy/sell column, so its Tag carries the buy/sell cell under edit.
        /// </summary>
        private Panel panelBS;
        /// <summary>
        /// Each radio's Tag holds the background colour the panel takes when that radio becomes
        /// checked.
        /// </summary>
        private RadioButton radioBuy;
        private RadioButton radioSell;

        #endregion

        #region == 元件事件 ==

        /// <summary>
        /// Signature shared by onBeginUserComponent and onEndUserComponent; both receive the user
        /// cell whose attached control is being shown or committed.
        /// </summary>
        public delegate void eventBeginEndUserComponent(TAxGridExUserCell cell);
        /// <summary>
        /// Raised before an edited value is written; a false return keeps the cell unchanged, and
        /// with no handler every edit is accepted. The new value passed is the price editor, the
        /// quantity, or the user control, depending on the cell kind.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("手動編輯的儲存格正在驗證時被觸發")]
        public event TAxGrid.eventValueManualChanging onValueManualChanging;
        /// <summary>
        /// Raised after a cell has been written by a price, quantity, buy/sell or user-control
        /// edit.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("手動編輯儲存格完成後被觸發")]
        public event TAxGrid.eventValueManualChanged onValueManualChanged;
        /// <summary>
        /// Raised when a non-buy/sell user cell has its control attached, before the control is
        /// positioned over the cell, so a handler can load the control from the cell.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("自訂元件在準備運作前被觸發")]
        public event eventBeginEndUserComponent onBeginUserComponent;
        /// <summary>
        /// Raised when a non-buy/sell user control is committed and its change has passed
        /// onValueManualChanging, before onValueManualChanged.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("自訂元件在結束運作後被觸發")]
        public event eventBeginEndUserComponent onEndUserComponent;
        /// <summary>
        /// A handler may return a ready image for a user cell; returning null makes ValueToImage
        /// snapshot the attached control instead.
        /// </summary>
        public delegate Image eventUserComponentImage(TAxGridExUserCell cell);
        [Browsable(true)]
        [Category("HTS")]
        [Description("自訂元件在繪製自訂圖示時被觸發")]
        public event eventUserComponentImage onUserComponentImage;
        /// <summary>
        /// Lets a handler size non-buy/sell user cells from the cell and its font; without one, the
        /// size comes from WidthEx and the cell's image height.
        /// </summary>
        public delegate SizeF eventUserComponentSizeF(TAxGridExUserCell cell, Font font);
        [Browsable(true)]
        [Category("HTS")]
        [Description("自訂元件在計算大小時被觸發")]
        public event eventUserComponentSizeF onUserComponentSizeF;

        #endregion

        #region == 初始設定 ==

        /// <summary>
        /// The designer part creates the components container that Dispose releases; the extra
        /// editors are built after it.
        /// </summary>
        public TAxGridEx()
        {
            this.InitializeComponent();
            this.InitializeComponentEx();
        }

        /// <summary>
        /// Creates the three shared editors and wires their events. The price and quantity editors
        /// are added to the grid's controls here, while the buy/sell panel is only built and waits
        /// for onInitialize to attach it.
        /// </summary>
        private void InitializeComponentEx()
        {
            #region == 委託單價 ==
            // X of -600 keeps the editor outside the visible client area until a cell is clicked.
            this.axPrice = new TAxPrice
            {
                Location = new Point(-600, 0),
                Name = "axPrice",
                Size = new Size(290, 27),
                SymbSync = TorneNex.modeSymbSync.modeClick,
                SymbSyncId = "$.TAXGRIDEX.PRICE.$",
            };

            this.Controls.Add(this.axPrice);                            // 在容器中顯示
            // Leaving the editor is the normal commit path for a price edit.
            this.axPrice.Leave += this.AxPrice_Leave;                   // 設定 Leave 事件
            // A click on a preset such as market or limit price commits at once, through the same
            // path as leaving the editor.
            this.axPrice.onPriceClickChanged += this.AxPrice_onPriceClickChanged;   // 設定自我價格 市價、漲停... 變化的處理方式
            // The price value is loaded into the editor only after it has received its transaction
            // packet, in AxPrice_onAfterTxReceive.
            this.axPrice.onAfterTxReceive += this.AxPrice_onAfterTxReceive;   // 設定自我接收完交易封包後的處理方式
            #endregion
            #region == 委託數量 ==
            this.axQty = new TAxAmount
            {
                Location = new Point(-600, 0),
                Name = "axQty",
                Size = new Size(120, 27),
                SymbSync = TorneNex.modeSymbSync.modeClick,
                SymbSyncId = "$.TAXGRIDEX.QTY.$",
            };

            this.Controls.Add(this.axQty);                              // 在容器中顯示
            this.axQty.Leave += this.AxAmount_Leave;                    // 設定 Leave 事件
            // Choosing a preset quantity commits immediately, the same way as leaving the editor.
            this.axQty.onAmountClickChanged += this.AxAmount_onAmountClickChanged;  // 設定自我數量 固定張數、大單... 變化的處理方式
            #endregion
            #region == 買賣欄位 ==
            // Buy starts checked, so new buy/sell editing begins on buy and the panel's initial
            // colour equals this Tag colour.
            this.radioBuy = new RadioButton
            {
                AutoSize = true,
                Checked = true,
                ForeColor = Color.Red,
                Location = new Point(6, 1),
                Name = "radioBuy_xxx",
                Size = new Size(42, 23),
                Tag = Color.FromArgb(247, 191, 215),
                Text = "買",
                UseVisualStyleBackColor = true,
            };
            // Both radios share one handler; it ignores the radio that is being unchecked, so each
            // switch updates the cell once.
            this.radioBuy.CheckedChanged += this.RadioBuySell_CheckedChanged;
            this.radioSell = new RadioButton
            {
                AutoSize = true,
                ForeColor = Color.Blue,
                Location = new Point(48, 1),
                Name = "radioSell_xxx",
                Size = new Size(42, 23),
                Tag = Color.FromArgb(161, 197, 236),
                Text = "賣",
                UseVisualStyleBackColor = true,
            };
            this.radioSell.CheckedChanged += this.RadioBuySell_CheckedChanged;
            // The panel starts with the buy colour to match the checked buy radio, and is parked
            // at X -600 like the editors.
            this.panelBS = new Panel
            {
                BackColor = Color.FromArgb(247, 191, 215),
                Cursor = Cursors.Hand,
                Font = new Font("微軟正黑體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136))),
                Location = new Point(-600, 0),
                Name = "panelBS",
                Size = new Size(92, 27),
            };
            this.panelBS.Controls.Add(this.radioSell);
            this.panelBS.Controls.Add(this.radioBuy);
            #endregion
        }

        #endregion

        #region == 按鈕操作 ==

        /// <summary>
        /// 單價輸入 有離開的處理事件
        /// </summary>
        private void AxPrice_Leave(object sender, EventArgs e)
        {
            // The Tag is cleared before any other work, so a second call for the same edit (for
            // example DetachClickedComponent followed by a real Leave) finds null and returns
            // without committing twice or moving the control.
            TAxGridExPriceCell now = ((Control)sender).Tag as TAxGridExPriceCell;
            ((Control)sender).Tag = null;
            if (now == null) return;

            // Making the edited cell current before the validator runs lets handlers read the
            // grid's current cell as the one being changed.
            this.CurrentCell = now;
            // The validator receives the price editor itself as the new value, since a price is a
            // flag plus a number rather than a single value.
            if (this.onValueManualChanging == null || this.onValueManualChanging((TAxGridExCommonCell)now, this.axPrice))
            {
                decimal value;
                // GetPrice returns the price flag and puts the number in value; both are stored
                // together, e.g. a market-price click stores the Market flag with whatever number
                // the editor reports.
                now.SetPrice(this.axPrice.GetPrice(out value), value);
                this.onValueManualChanged?.Invoke((TAxGridExCommonCell)now);
            }
            ((Control)sender).SetBounds(-(((Control)sender).Width + 10), 0, 0, 0, BoundsSpecified.X);
        }

        /// <summary>
        /// 價格按下觸發事件
        /// </summary>
        private void AxPrice_onPriceClickChanged()
        {
            // Passing the editor as sender commits the pending cell as if focus had left.
            this.AxPrice_Leave(this.axPrice, null);
        }

        /// <summary>
        /// 接收交易封包後執行的程式
        /// </summary>
        private bool AxPrice_onAfterTxReceive()
        {           
            // The cell comes from Tag, set in AttachClickedComponent before the transaction notice
            // is sent. If the editor has already been committed, Tag is null and the packet leaves
            // the editor untouched.
            TAxGridExPriceCell now = this.axPrice.Tag as TAxGridExPriceCell;
            if (now != null)
            {
                decimal value;
                // The cell's stored flag and number overwrite whatever the packet put in the
                // editor, and focus moves to the price input. True is returned in every case.
                this.axPrice.SetPrice(now.GetPrice(out value), value);
                this.axPrice.SetPriceFocus();
            }
            return true;
        }

        /// <summary>
        /// 數量輸入 有離開的處理事件
        /// </summary>
        private void AxAmount_Leave(object sender, EventArgs e)
        {
            // Same clear-then-check pattern as AxPrice_Leave: clearing Tag first makes repeated
            // calls no-ops after the first commit.
            TAxGridExAmountCell now = ((Control)sender).Tag as TAxGridExAmountCell;
            ((Control)sender).Tag = null;
            if (now == null) return;

            this.CurrentCell = now;
            // Unlike the price path, the validator here receives the numeric quantity rather than
            // the editor control.
            if (this.onValueManualChanging == null || this.onValueManualChanging((TAxGridExCommonCell)now, this.axQty.GetQty()))
            {
                now.Qty = this.axQty.GetQty();
                this.onValueManualChanged?.Invoke((TAxGridExCommonCell)now);
            }
            ((Control)sender).SetBounds(-(((Control)sender).Width + 10), 0, 0, 0, BoundsSpecified.X);
        }

        /// <summary>
        /// 數量按下觸發事件
        /// </summary>
        private void AxAmount_onAmountClickChanged()
        {
            // Commits the pending amount cell immediately after a preset quantity is chosen.
            this.AxAmount_Leave(this.axQty, null);
        }

        /// <summary>
        /// 買賣按鈕有做切換
        /// </summary>
        private void RadioBuySell_CheckedChanged(object sender, EventArgs e)
        {
            // A switch raises CheckedChanged on both radios; only the one that became checked
            // passes this test.
            RadioButton RadioItem = sender as RadioButton;
            if (RadioItem != null && RadioItem.Checked)
            {
                // Recolours the panel from the checked radio's Tag, so buy and sell show different
                // backgrounds.
                this.panelBS.BackColor = (Color)RadioItem.Tag;
                // The cell is the one placed in panelBS.Tag by an attach. When no cell is
                // attached, only the colour changes, which lets ValueToImage and the attach
                // methods set the radios without writing to a cell.
                TAxGridExBuySellCell now = this.panelBS.Tag as TAxGridExBuySellCell;
                if (now != null)
                {
                    // The side is read from radioBuy rather than from the sender, so either
                    // radio's event yields the same result.
                    now.BS = (this.radioBuy.Checked ? OrdBS.bsBuy : OrdBS.bsSell);
                    this.onValueManualChanged?.Invoke((TAxGridExCommonCell)now);
                }
            }
        }

        #endregion

        #region == 委託設定 ==

        /// <summary>
        /// 初始化自訂元件
        /// </summary>
        /// <param name="mode">元件附加模式</param>
        /// <param name="frame">是否繪製元件外框</param>
        public void InitializeUserComponent(Control component, modeAttach mode, bool frame)
        {
            // A null component is ignored; otherwise it is moved from any previous parent into
            // this grid.
            if (component == null) { return; }
            if (component.Parent != null)
            {
                component.Parent.Controls.Remove(component);
            }
            // Parks the component just left of the view (X = -(Width + 10)) and sets Y to 0 while
            // keeping its width. Height is not touched; the attach methods later size it to the
            // row.
            component.SetBounds(-(component.Width + 10), 0, component.Width, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);

            // Only click-mode components commit on losing focus; slide-mode ones are committed by
            // DetachSlidComponent.
            if (mode == modeAttach.modeClick)
            {
                component.Leave += this.EventUserComponentLeaveStore;
            }

            // A frame is painted only for components that actually attach to cells, i.e. any mode
            // other than modeNone.
            if (frame && mode != modeAttach.modeNone)
            {
                component.Paint += this.EventUserComponentPaint;
            }
            this.Controls.Add(component);
        }

        /// <summary>
        /// Commits and parks a user component. The component is hidden before the value is handled,
        /// so it leaves the view even when validation rejects the change.
        /// </summary>
        private void EventUserComponentLeaveStore(object sender, EventArgs e)
        {
            Control now;
            // A null sender, such as a column with no attach component, returns at once.
            if ((now = sender as Control) == null) { return; }
            TAxGridExUserCell now_data = now.Tag as TAxGridExUserCell;
            // Clearing Tag before committing makes later calls for the same component return
            // early, as in the price and quantity handlers.
            now.Tag = null;
            if (now_data == null) { return; }

            now.SetBounds(-(now.Width + 10), 0, 0, 0, BoundsSpecified.X);
            // Buy/sell cells take their side straight from the radio state and skip
            // onValueManualChanging and onEndUserComponent. Other user cells are validated with
            // the control itself as the new value.
            TAxGridExBuySellCell store = now_data as TAxGridExBuySellCell;
            if (store != null)
            {
                store.BS = (this.radioBuy.Checked ? OrdBS.bsBuy : OrdBS.bsSell);
                this.onValueManualChanged?.Invoke((TAxGridExCommonCell)now_data);
            }
            else if (this.onValueManualChanging == null || this.onValueManualChanging((TAxGridExCommonCell)now_data, now))
            {
                // onEndUserComponent runs only after validation passes, giving the handler the
                // chance to copy the control's content into the cell before onValueManualChanged
                // is raised.
                this.onEndUserComponent?.Invoke(now_data);
                this.onValueManualChanged?.Invoke((TAxGridExCommonCell)now_data);
            }
        }

        private void EventUserComponentPaint(object sender, PaintEventArgs e)
        {
            Control now = sender as Control;
            if (now != null)
            {
                // Alpha 100 draws the frame as a translucent version of the grid line colour.
                Pen pen = new Pen(Color.FromArgb(100, base.GridColor), 1);
                // Width is reduced by 1 so the right edge stays inside the control. Height is not
                // reduced, so the bottom line lands one pixel below the client area and only the
                // top and sides show.
                e.Graphics.DrawRectangle(pen, now.ClientRectangle.X, now.ClientRectangle.Y, now.ClientRectangle.Width - 1, now.ClientRectangle.Height);
                pen.Dispose();
            }
        }

        /// <summary>
        /// 元件初始化
        /// </summary>
        protected override void onInitialize()
        {
            // Runs after the base setup so the columns exist; each editor takes the column's font,
            // else the grid's, else the parent's.
            base.onInitialize();
            foreach (DataGridViewColumn col in base.Columns)
            {
                if (col is TAxGridExPriceColumn)
                {
                    this.axPrice.Font = col.DefaultCellStyle.Font ?? base.Font ?? base.Parent.Font;
                    // Only the height changes here, to the height the editor measures for the new
                    // font; position and width are set when a cell is attached.
                    this.axPrice.SetBounds(0, 0, 0, this.axPrice.TestHeight(), BoundsSpecified.Height);
                    this.axPrice.Rearrange();
                }
                else if (col is TAxGridExAmountColumn)
                {
                    this.axQty.Font = col.DefaultCellStyle.Font ?? base.Font ?? base.Parent.Font;
                    this.axQty.SetBounds(0, 0, 0, this.axQty.TestHeight(), BoundsSpecified.Height);
                    this.axQty.Rearrange();
                }
                else
                {
                    TAxGridExBuySellColumn store = col as TAxGridExBuySellColumn;
                    if (store != null)
                    {
                        this.panelBS.Font = col.DefaultCellStyle.Font ?? base.Font ?? base.Parent.Font;
                        // The panel is one pixel taller than a radio. The sell radio is placed at
                        // buy's right edge so the pair stays side by side after the font changes
                        // their sizes.
                        this.panelBS.SetBounds(0, 0, 0, 1 + this.radioBuy.Height, BoundsSpecified.Height);
                        this.radioSell.SetBounds(this.radioBuy.Right, 0, 0, 0, BoundsSpecified.X);
                        // Buy/sell columns are forced to slide mode and to this shared panel,
                        // whatever their own settings were.
                        store.AttachMode = modeAttach.modeSlide;
                        store.AttachComponent = this.panelBS;
                    }
                }
            }
        }

        /// <summary>
        /// 判定指定儲存格是否可利用 ValueToImage 自動更新圖片
        /// </summary>
        public override bool IsImageDisposable(int colIndex, int rowIndex)
        {
            // The answer is decided here only for user columns with a user cell; everything else
            // defers to the base grid.
            TAxGridExUserColumn col = base.Columns[colIndex] as TAxGridExUserColumn;
            if (col != null)
            {
                TAxGridExUserCell cell = base.Rows[rowIndex].Cells[colIndex] as TAxGridExUserCell;
                if (cell != null)
                {
                    // Returns false for columns that attach nothing and for cells whose image
                    // ValueToImage marked as user-defined. That flag is set for buy/sell cells and
                    // handler-supplied images, and cleared when the image is a control snapshot.
                    if (col.AttachMode == modeAttach.modeNone || cell.UserDefinition)
                    {
                        return false;
                    }
                    return true;
                }
            }
            return base.IsImageDisposable(colIndex, rowIndex);
        }

        /// <summary>
        /// 把擴充儲存格 轉成 Image 方便 GridEx 顯示
        /// </summary>
        public override Image ValueToImage(DataGridViewColumn col, DataGridViewCell cell)
        {
            // Renders a price, amount or user cell through its shared control; any cell not
            // rendered here falls through to the base conversion.
            TAxGridExPriceColumn PriceCol = col as TAxGridExPriceColumn;
            if (PriceCol != null)
            {
                TAxGridExPriceCell PriceCell = cell as TAxGridExPriceCell;
                if (PriceCell != null && PriceCell.ShowEx)
                {
                    // The editor is configured for the cell's market and attribute before the
                    // image is requested, so the picture matches that cell's market buttons.
                    this.axPrice.ExtAttribute = PriceCell.ExtAttribute;
                    this.axPrice.SymbSyncMarket = PriceCell.SymbSyncMarket;
                    if (this.axPrice.SymbSyncMarket == SymbMarket.mkFutures && this.axPrice.ExtAttribute == MktExtAttribute.MK_SPOption)
                    {
                        // For the futures spread-option case, the range and range-market buttons
                        // are hidden before rendering.
                        this.axPrice.ShowButton(TPriceFlag.Range | TPriceFlag.RangeMarket, false);
                    }
                    // The key combines editor name, market and attribute, e.g.
                    // "axPrice.mkFutures.MK_SPOption", so each market and attribute combination
                    // has its own key.
                    String key = String.Format("{0}.{1}.{2}", this.axPrice.Name, this.axPrice.SymbSyncMarket.ToString(), PriceCell.ExtAttribute.ToString());
                    return IMgmtEx.GetImage(key, PriceCol.Width, this.axPrice);
                }
            }
            else
            {
                TAxGridExAmountColumn AmtCol = col as TAxGridExAmountColumn;
                if (AmtCol != null)
                {
                    TAxGridExAmountCell AmtCell = cell as TAxGridExAmountCell;
                    if (AmtCell != null && AmtCell.ShowEx)
                    {
                        // Quantity cells all use one key, the editor name, with the column width.
                        String key = this.axQty.Name;
                        return IMgmtEx.GetImage(key, AmtCol.Width, this.axQty);
                    }
                }
                else
                {
                    TAxGridExUserColumn UsrCol = col as TAxGridExUserColumn;
                    if (UsrCol != null)
                    {
                        TAxGridExUserCell UsrCell = cell as TAxGridExUserCell;
                        // The user path needs ShowEx and an attach component; otherwise it falls
                        // through to the base conversion.
                        if (UsrCell != null && UsrCell.ShowEx && UsrCol.AttachComponent != null)
                        {
                            // Marked user-defined first; only the snapshot fallback below clears
                            // the mark.
                            UsrCell.UserDefinition = true;
                            TAxGridExBuySellCell BSCell = UsrCell as TAxGridExBuySellCell;
                            if (BSCell != null)
                            {
                                if (BSCell.BS == OrdBS.bsBuy)
                                {
                                    // Checking the radio also recolours the panel through
                                    // RadioBuySell_CheckedChanged, so the image shows the correct
                                    // side colour. Each side has its own key.
                                    this.radioBuy.Checked = true;
                                    String key = this.radioBuy.Name;
                                    return IMgmtEx.GetImage(key, UsrCol.Width, UsrCol.AttachComponent);
                                }
                                else
                                {
                                    this.radioSell.Checked = true;
                                    String key = this.radioSell.Name;
                                    return IMgmtEx.GetImage(key, UsrCol.Width, UsrCol.AttachComponent);
                                }
                            }
                            else
                            {
                                // A handler image wins; with no handler or a null result, the
                                // control is drawn to a bitmap.
                                Image image = this.onUserComponentImage?.Invoke(UsrCell);
                                if (image == null)
                                {
                                    UsrCell.UserDefinition = false;
                                    Bitmap bitmap = new Bitmap(UsrCol.AttachComponent.Bounds.Width, UsrCol.AttachComponent.Bounds.Height);
                                    UsrCol.AttachComponent.DrawToBitmap(bitmap, new Rectangle(0, 0, UsrCol.AttachComponent.Bounds.Width, UsrCol.AttachComponent.Bounds.Height));
                                    // The copy starts at x 1 and is at most one pixel narrower
                                    // than the control. For example, with a 100 px control, a 120
                                    // px column yields 99 px and an 80 px column yields 80 px.
                                    image = bitmap.Clone(new Rectangle(1, 0, Math.Min(UsrCol.Width, bitmap.Width - 1), UsrCol.AttachComponent.Bounds.Height), bitmap.PixelFormat);
                                    bitmap.Dispose();
                                }
                                return image;
                            }
                        }
                    }
                }
            }
            return base.ValueToImage(col, cell);
        }

        /// <summary>
        /// 滑鼠劃過時儲存格會出現的元件
        /// </summary>
        protected override void AttachSlidComponent(int rowIndex, int colIndex)
        {
            // Negative indices (headers), columns outside the extended-column interface, and
            // read-only cells get no editor.
            if (rowIndex < 0 || colIndex < 0) { return; }
            if (!(base.Columns[colIndex] is IHtsGridExColInterface) || base.Rows[rowIndex].Cells[colIndex].ReadOnly) { return; }

            Rectangle srcRectX = base.GetCellDisplayRectangle(colIndex, rowIndex, false);
            TAxGridExUserColumn col = base.Columns[colIndex] as TAxGridExUserColumn;
            if (col != null)
            {
                TAxGridExUserCell cell = base.Rows[rowIndex].Cells[colIndex] as TAxGridExUserCell;
                // Only slide-mode user columns attach on hover; other extended columns go to the
                // base grid.
                if (cell != null && cell.ShowEx && col.AttachMode == modeAttach.modeSlide)
                {
                    TAxGridExBuySellCell BSCell = cell as TAxGridExBuySellCell;
                    if (BSCell != null)
                    {
                        // The radios are set before panelBS.Tag is assigned. If the previous
                        // commit left Tag null, this recolours the panel without writing the side
                        // back into any cell.
                        if (BSCell.BS == OrdBS.bsBuy)
                        {
                            this.radioBuy.Checked = true;
                        }
                        else
                        {
                            this.radioSell.Checked = true;
                        }
                    }
                    else
                    {
                        this.onBeginUserComponent?.Invoke(cell);
                    }
                    // The component covers the cell's display rectangle at full row height, and
                    // Tag records the cell for EventUserComponentLeaveStore.
                    col.AttachComponent.Font = col.DefaultCellStyle.Font ?? base.Font;
                    col.AttachComponent.SetBounds(srcRectX.Left, srcRectX.Top, srcRectX.Width, base.Rows[rowIndex].Height, BoundsSpecified.All);
                    col.AttachComponent.Tag = cell;
                }
            }
            else
            {
                base.AttachSlidComponent(rowIndex, colIndex);
            }
        }

        /// <summary>
        /// 儲存格不是正在操作時 擴充儲存格相關功能會需要做的程式
        /// </summary>
        protected override void DetachSlidComponent()
        {
            // After the base detach, every slide-mode user column's component is committed and
            // parked. This includes each buy/sell column, which onInitialize set to slide mode.
            base.DetachSlidComponent();
            foreach (Object store in base.Columns)
            {
                TAxGridExUserColumn col = store as TAxGridExUserColumn;
                if (col != null && col.AttachMode == modeAttach.modeSlide)
                {
                    this.EventUserComponentLeaveStore(col.AttachComponent, null);
                }
            }
        }

        /// <summary>
        /// 滑鼠點選時 儲存格會出現的元件
        /// </summary>
        protected override void AttachClickedComponent(int rowIndex, int colIndex)
        {
            // Same guards as AttachSlidComponent: headers, non-extended columns and read-only
            // cells are ignored.
            if (rowIndex < 0 || colIndex < 0) { return; }
            if (!(base.Columns[colIndex] is IHtsGridExColInterface) || base.Rows[rowIndex].Cells[colIndex].ReadOnly) { return; }

            Rectangle srcRectX = base.GetCellDisplayRectangle(colIndex, rowIndex, false);
            TAxGridExPriceColumn PriceCol = base.Columns[colIndex] as TAxGridExPriceColumn;
            if (PriceCol != null)
            {
                TAxGridExPriceCell PriceDat = base.Rows[rowIndex].Cells[colIndex] as TAxGridExPriceCell;
                if (PriceDat != null && PriceDat.ShowEx)
                {
                    // 判斷市場別
                    this.axPrice.ExtAttribute = PriceDat.ExtAttribute;
                    // Market and attribute decide which buttons the price editor shows and how it
                    // syncs.
                    this.axPrice.SymbSyncMarket = PriceDat.SymbSyncMarket;
                    // 判斷位置
                    this.axPrice.Font = PriceCol.DefaultCellStyle.Font ?? base.Font;
                    this.axPrice.SetBounds(srcRectX.Left, srcRectX.Top, srcRectX.Width, base.Rows[rowIndex].Height, BoundsSpecified.All);
                    // Tag is assigned before the transaction notice is sent, because
                    // AxPrice_onAfterTxReceive reads the cell from Tag to fill in the price.
                    this.axPrice.Tag = PriceDat;

                    // 需處理特殊市場別的模式
                    if (this.axPrice.SymbSyncMarket == SymbMarket.mkFutures && this.axPrice.ExtAttribute == MktExtAttribute.MK_SPOption)
                    {
                        this.axPrice.ShowButton(TPriceFlag.Range | TPriceFlag.RangeMarket, false);
                    }

                    // The notice text is the market sync id and the symbol separated by a tab.
                    String marketStr = TAxUtility.MarketToSyncId(PriceDat.SymbSyncMarket);
                    // For spread options both legs are sent, and their order follows the side. A
                    // buy with Symb A and Symb2 B sends "{market}\tA@B", a sell sends
                    // "{market}\tB@A", and the single-symbol notice below is skipped.
                    if (PriceDat.SymbSyncMarket == SymbMarket.mkFutures && PriceDat.ExtAttribute == MktExtAttribute.MK_SPOption)
                    {
                        // {市場別}{TAB}{商品1}@{商品2}
                        if (PriceDat.BS == OrdBS.bsBuy)
                        {
                            this.axPrice.NoticeTxMessageRecursive(this.axPrice.SymbSyncId, String.Format("{0}\t{1}@{2}", marketStr, PriceDat.Symb, PriceDat.Symb2));
                        }
                        else
                        {
                            this.axPrice.NoticeTxMessageRecursive(this.axPrice.SymbSyncId, String.Format("{0}\t{1}@{2}", marketStr, PriceDat.Symb2, PriceDat.Symb));
                        }
                        return; // 提前結束功能
                    }
                    else if (PriceDat.SymbSyncMarket == SymbMarket.mkOption)
                    {
                        // 顯示基本按鈕與漲停或跌停按鈕
                        this.axPrice.ShowButton(TPriceFlag.Base | (PriceDat.BS == OrdBS.bsBuy ? TPriceFlag.ULimited : TPriceFlag.DLimited), true);
                    }
                    this.axPrice.NoticeTxMessageRecursive(this.axPrice.SymbSyncId, String.Format("{0}\t{1}", marketStr, PriceDat.Symb));
                }
            }
            else
            {
                TAxGridExAmountColumn AmtCol = base.Columns[colIndex] as TAxGridExAmountColumn;
                if (AmtCol != null)
                {
                    TAxGridExAmountCell AmtDat = base.Rows[rowIndex].Cells[colIndex] as TAxGridExAmountCell;
                    if (AmtDat != null && AmtDat.ShowEx)
                    {
                        // 判斷市場別
                        this.axQty.ExtAttribute = AmtDat.ExtAttribute;
                        this.axQty.SymbSyncMarket = AmtDat.SymbSyncMarket;
                        // MinimumValue is copied before SetQty so the editor applies the cell's
                        // own minimum to the value it loads.
                        this.axQty.MinimumValue = AmtDat.MinimumValue;
                        // 判斷位置
                        this.axQty.Font = AmtCol.DefaultCellStyle.Font ?? base.Font;
                        this.axQty.SetQty(AmtDat.Qty);
                        this.axQty.SetBounds(srcRectX.Left, srcRectX.Top, srcRectX.Width, base.Rows[rowIndex].Height, BoundsSpecified.All);
                        // Unlike the price editor, the quantity is loaded and focused immediately;
                        // the notice only syncs the symbol.
                        this.axQty.Tag = AmtDat;
                        this.axQty.SetQtyFocus();

                        String SymbStr = String.Format("{0}\t{1}", TAxUtility.MarketToSyncId(AmtDat.SymbSyncMarket), AmtDat.Symb);
                        this.axQty.NoticeTxMessageRecursive(this.axQty.SymbSyncId, SymbStr);
                    }
                }
                else
                {
                    TAxGridExUserColumn col = base.Columns[colIndex] as TAxGridExUserColumn;
                    if (col != null)
                    {
                        TAxGridExUserCell cell = base.Rows[rowIndex].Cells[colIndex] as TAxGridExUserCell;
                        // Only click-mode user columns attach on click; the component is loaded
                        // and then focused so that its Leave event later commits it.
                        if (cell != null && cell.ShowEx && col.AttachMode == modeAttach.modeClick)
                        {
                            TAxGridExBuySellCell BSCell = cell as TAxGridExBuySellCell;
                            if (BSCell != null)
                            {
                                if (BSCell.BS == OrdBS.bsBuy)
                                {
                                    this.radioBuy.Checked = true;
                                }
                                else
                                {
                                    this.radioSell.Checked = true;
                                }
                            }
                            else
                            {
                                this.onBeginUserComponent?.Invoke(cell);
                            }
                            col.AttachComponent.Font = col.DefaultCellStyle.Font ?? base.Font;
                            col.AttachComponent.SetBounds(srcRectX.Left, srcRectX.Top, srcRectX.Width, base.Rows[rowIndex].Height, BoundsSpecified.All);
                            col.AttachComponent.Tag = cell;
                            col.AttachComponent.Focus();
                        }
                    }
                    else
                    {
                        base.AttachClickedComponent(rowIndex, colIndex);
                    }
                }
            }
        }

        /// <summary>
        /// 儲存格不是正在操作時 擴充儲存格相關功能會需要做的程式
        /// </summary>
        protected override void DetachClickedComponent()
        {
            // Commits any pending price and quantity edits; each call returns early when its
            // editor holds no cell.
            base.DetachClickedComponent();
            if (this.axPrice != null)
            {
                this.AxPrice_Leave(this.axPrice, null);
            }
            if (this.axQty != null)
            {
                this.AxAmount_Leave(this.axQty, null);
            }
            // Click-mode user components are committed as well; slide-mode ones are handled by
            // DetachSlidComponent.
            foreach (Object store in base.Columns)
            {
                TAxGridExUserColumn col = store as TAxGridExUserColumn;
                if (col != null && col.AttachMode == modeAttach.modeClick)
                {
                    this.EventUserComponentLeaveStore(col.AttachComponent, null);
                }
            }
        }

        /// <summary>
        /// 觸發使用者編輯前驗證的委派
        /// </summary>
        protected override Boolean InvokeValueManualChanging(TAxGridExCommonCell sender, Object newValue)
        {
            // An edit is allowed when no handler is attached, otherwise the handler decides.
            if (this.onValueManualChanging == null || this.onValueManualChanging(sender, newValue))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 觸發使用者編輯後的委派
        /// </summary>
        protected override void InvokeValueManualChanged(TAxGridExCommonCell sender)
        {
            this.onValueManualChanged?.Invoke(sender);
        }

        /// <summary>
        /// 新建一個儲存格
        /// </summary>
        protected override DataGridViewCell NewCell(DataGridViewColumn col)
        {
            // Buy/sell columns are tested before the generic user column, since the size code
            // treats buy/sell columns as user columns and would otherwise give them a plain user
            // cell.
            if (col is TAxGridExPriceColumn)
            {
                return new TAxGridExPriceCell();
            }
            else if (col is TAxGridExAmountColumn)
            {
                return new TAxGridExAmountCell();
            }
            else if (col is TAxGridExBuySellColumn)
            {
                return new TAxGridExBuySellCell();
            }
            else if (col is TAxGridExUserColumn)
            {
                return new TAxGridExUserCell();
            }
            else
            {
                return base.NewCell(col);
            }
        }

        /// <summary>
        /// 初始化擴充儲存格的數值
        /// </summary>
        protected override void NewCellValue(Int32 rowIndex, Int32 colIndex)
        {
            // Out-of-range indices do nothing at all, not even the base initialisation.
            if (rowIndex >= 0 && rowIndex < base.RowCount && colIndex >= 0 && colIndex < base.ColumnCount)
            {
                TAxGridExPriceCell PriceCell = base.Rows[rowIndex].Cells[colIndex] as TAxGridExPriceCell;
                if (PriceCell != null)
                {
                    // New price cells start with no flag and a price of 0, which
                    // PaintForegroundTextEx draws as an empty string.
                    PriceCell.SetPrice(TPriceFlag.None, 0);
                }
                else
                {
                    TAxGridExAmountCell AmtCell = base.Rows[rowIndex].Cells[colIndex] as TAxGridExAmountCell;
                    if (AmtCell != null)
                    {
                        // New quantities start at the cell's own minimum, and new buy/sell cells
                        // start on buy.
                        AmtCell.Qty = AmtCell.MinimumValue;
                    }
                    else
                    {
                        TAxGridExBuySellCell BSCell = base.Rows[rowIndex].Cells[colIndex] as TAxGridExBuySellCell;
                        if (BSCell != null)
                        {
                            BSCell.BS = OrdBS.bsBuy;
                        }
                        else
                        {
                            TAxGridExUserCell Cell = base.Rows[rowIndex].Cells[colIndex] as TAxGridExUserCell;
                            if (Cell != null)
                            {
                                Cell.UserValue = null;
                            }
                            else
                            {
                                base.NewCellValue(rowIndex, colIndex);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 計算擴充儲存格顯示的大小
        /// </summary>
        protected override SizeF ColumnCalcCellSize(DataGridViewColumn col, DataGridViewCell cell, Graphics graph, SizeF padding)
        {
            TAxGridExPriceColumn PriceCol = col as TAxGridExPriceColumn;
            if (PriceCol != null)
            {
                // Price and amount cells use the column's WidthEx and the current editor height,
                // so a font change in onInitialize also changes row sizing.
                return new SizeF(PriceCol.WidthEx, this.axPrice.Height);
            }

            TAxGridExAmountColumn AmtCol = col as TAxGridExAmountColumn;
            if (AmtCol != null)
            {
                return new SizeF(AmtCol.WidthEx, this.axQty.Height);
            }

            TAxGridExUserColumn UsrCol = col as TAxGridExUserColumn;
            if (UsrCol != null)
            {
                Font CellFont = UsrCol.DefaultCellStyle.Font ?? base.Font;

                if (col is TAxGridExBuySellColumn)
                {
                    // Width is both radios plus 8 px. With two 42 px radios that gives 92, the
                    // panel's width. Height is one pixel more than a radio, e.g. 23 gives 24.
                    return new SizeF((this.radioBuy.Width + this.radioSell.Width + 6 + 2), 1 + this.radioBuy.Height);
                }
                else if (onUserComponentSizeF != null)
                {
                    return onUserComponentSizeF(cell as TAxGridExUserCell, CellFont);
                }
                else
                {
                    float width = UsrCol.WidthEx;
                    Image image = cell.Value as Image;
                    // Without a handler, the height follows the cell's image, or 4 when the value
                    // is not an image.
                    return new SizeF(width, image == null ? 4 : image.Height);
                }
            }
            return base.ColumnCalcCellSize(col, cell, graph, padding);
        }

        /// <summary>
        /// 當資料大量變動 需要通知重設擴充儲存格時呼叫
        /// </summary>
        protected override void ResetExCommonCell()
        {
            // All editors take the height of the first row, so this assumes uniform rows. With no
            // rows, nothing is resized before the base reset.
            if (base.RowCount > 0)
            {
                Int32 cellHeight = base.Rows[0].Height;
                foreach (DataGridViewColumn col in base.Columns)
                {
                    if (col is TAxGridExPriceColumn)
                    {
                        // Only the size changes; the editors stay parked until the next attach
                        // moves them.
                        this.axPrice.SetBounds(0, 0, col.Width, cellHeight, BoundsSpecified.Size);
                    }
                    else if (col is TAxGridExAmountColumn)
                    {
                        this.axQty.SetBounds(0, 0, col.Width, cellHeight, BoundsSpecified.Size);
                    }
                    else
                    {
                        TAxGridExUserColumn UsrCol = col as TAxGridExUserColumn;
                        if (UsrCol != null && UsrCol.AttachComponent != null)
                        {
                            UsrCol.AttachComponent.SetBounds(0, 0, col.Width, cellHeight, BoundsSpecified.Size);
                        }
                    }
                }
            }
            base.ResetExCommonCell();
        }

        /// <summary>
        /// 把擴充儲存格內容繪製在 g 上
        /// </summary>
        protected override void PaintForegroundTextEx(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical, Font font, Color fg, Int32 RowIndex, Int32 ColumnIndex)
        {
            #region == 確認指令與儲存格正確性 ==
            // Only extended cells with ShowEx set are painted here; anything else draws nothing in
            // this method.
            if (g == null || RowIndex < 0 || ColumnIndex < 0) { return; }
            TAxGridExCommonCell now = base.Rows[RowIndex].Cells[ColumnIndex] as TAxGridExCommonCell;
            if (now == null || !now.ShowEx) { return; }
            #endregion

            TAxGridExPriceCell PriceCell = now as TAxGridExPriceCell;
            if (PriceCell != null)
            {
                // Moves the text box up and left by one pixel and trims one pixel from its width
                // and height.
                bound.X -= 1;
                bound.Y -= 1;
                bound.Width -= 1;
                bound.Height -= 1;

                StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Near, FormatFlags = StringFormatFlags.NoWrap };
                String text;
                SolidBrush brush;
                TPriceFlag PriceFlag = PriceCell.GetPrice(out decimal Price);
                // Preset prices print as fixed labels in grey; a plain price prints in black as a
                // number.
                if (PriceFlag == TPriceFlag.Market)
                {
                    text = "市價";
                    brush = new SolidBrush(Color.FromArgb(128, 128, 128));
                }
                else if (PriceFlag == TPriceFlag.RangeMarket)
                {
                    text = "範圍市價";
                    brush = new SolidBrush(Color.FromArgb(128, 128, 128));
                }
                else if (PriceFlag == TPriceFlag.ULimited)
                {
                    text = "漲停價";
                    brush = new SolidBrush(Color.FromArgb(128, 128, 128));
                }
                else if (PriceFlag == TPriceFlag.DLimited)
                {
                    text = "跌停價";
                    brush = new SolidBrush(Color.FromArgb(128, 128, 128));
                }
                else if (PriceFlag == TPriceFlag.Base)
                {
                    text = "平盤價";
                    brush = new SolidBrush(Color.FromArgb(128, 128, 128));
                }
                else
                {
                    // The format adds thousands separators and drops trailing zeros, e.g. 1234.50
                    // becomes "1,234.5". A price of 0 formats as an empty string.
                    text = Price.ToString("#,#.##########");
                    brush = new SolidBrush(Color.FromArgb(0, 0, 0));
                }
                g.DrawString(text, font ?? this.axQty.Font, brush, bound, format);
                brush.Dispose();
                format.Dispose();
                return;
            }

            TAxGridExAmountCell AmtCell = now as TAxGridExAmountCell;
            if (AmtCell != null)
            {
                bound.X -= 1;
                bound.Y -= 1;
                bound.Width -= 1;
                bound.Height -= 1;

                StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Near, FormatFlags = StringFormatFlags.NoWrap };
                SolidBrush brush = new SolidBrush(Color.FromArgb(0, 0, 0));
                // The custom format would render 0 as empty, so zero is printed with the default
                // ToString to show "0".
                g.DrawString(AmtCell.Qty == 0 ? AmtCell.Qty.ToString() : AmtCell.Qty.ToString("#,#.##########"), font ?? this.axQty.Font, brush, bound, format);
                brush.Dispose();
                format.Dispose();
                return;
            }
        }

        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseEnter(e);
            // The hand cursor appears only over amount columns whose column is not read-only; the
            // cell's own read-only flag is not checked here.
            if (e.ColumnIndex >= 0 && (base.Columns[e.ColumnIndex] as TAxGridExAmountColumn) != null && !base.Columns[e.ColumnIndex].ReadOnly)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        protected override void OnCellMouseLeave(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseLeave(e);
            // The cursor is reset on leaving any cell, which also clears the hand set for amount
            // columns.
            this.Cursor = Cursors.Default;
        }

        #endregion
    }
}
