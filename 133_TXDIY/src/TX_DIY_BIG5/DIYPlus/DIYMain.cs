/*
 * Hosts a user-built layout: through a context menu the user splits the form into nested split
 * containers and tab controls, fills the form, a panel or a tab page with a DLL-backed content
 * form, and copies or pastes that content through the clipboard. A command arriving through
 * onMiscNotice and ExecCommand sets Guid and Caption and rebuilds the control tree with the Read
 * methods. When the frame closes, the Write methods serialize the tree to a Guid-named XML file,
 * unless a delete notice cleared Store. Each menu command starts from OwnMenu, which is recorded
 * when the menu opens, and DiyOwner walks up the parents from there to the container the command
 * acts on. The Transfer overloads move content between containers when a split or tab is created
 * or removed. SuffixCounter keeps generated names unique, and MktSymbol holds the last symbol per
 * market, which is pushed into newly loaded content.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace DIYPlus
{
    public partial class DIYMain : TAxForm
    {
        /// <summary>
        /// Becomes true once ExecCommand has handled any command with at least three fields.
        /// PrintPrompt draws the hint only after that, so the form paints nothing before its layout
        /// is known.
        /// </summary>
        private bool IsReady;
        /// <summary>
        /// Control the context menu was opened on, recorded in spMenu_Opening. Every menu item
        /// handler starts its DiyOwner walk from this control, so it is only meaningful while a
        /// menu opened by this form is in use.
        /// </summary>
        private Control OwnMenu;
        /// <summary>
        /// Screen position of the mouse, captured when a WM_MENU_SELECT message arrives.
        /// ContextMenuWorkable compares it with the top strip of an MFC-hosted content form.
        /// </summary>
        private Point MousePos;
        /// <summary>
        /// Tag value put on every splitter, split panel and tab control this form creates. DiyOwner
        /// treats one of these controls as a DIY container only when its Tag equals this exact
        /// string, so similar controls inside loaded content are passed over.
        /// </summary>
        private const string TagDiy = "SuperKGIDIY+";
        private IContainer components;
        private ContextMenuStrip spMenu;
        private ToolStripMenuItem miNew;
        private ToolStripMenuItem miHorizontal;
        private ToolStripMenuItem miHorizontal3;
        private ToolStripMenuItem miVertical;
        private ToolStripMenuItem miVertical3;
        private ToolStripMenuItem miDel;
        private ToolStripMenuItem miTab;
        private ToolStripMenuItem miAddTab;
        private ToolStripMenuItem miDelTab;
        private ToolStripMenuItem miReTab;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem miSetContent;
        private ToolStripMenuItem miDelContent;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem miSetSyncGroup;
        private ToolStripMenuItem miDelSyncGroup;
        private ToolStripSeparator separatorSyncGroup;
        private ToolStripMenuItem miCopy;
        private ToolStripMenuItem miCopyNewWhole;
        private ToolStripMenuItem miPaste;
        private ToolStripMenuItem miPasteChoose;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripTextBox miNameText;
        private ToolStripComboBox miSyncCombo;
        private Timer timerTabRefresh;
        private Timer timerBound;
        private Timer timerMsg;
        /// <summary>
        /// Cleared by the delete notice in onMiscNotice. onFrameClosed writes the layout file only
        /// while this is still true.
        /// </summary>
        private bool Store = true;
        /// <summary>
        /// Counter behind DiyMakeName and MakeNodeOption. It is restored from the Suffix attribute
        /// by ReadDIYScreen and written back by WriteDIYScreen, so generated names such as split3,
        /// tab4 or DLL5 stay unique across sessions of the same layout.
        /// </summary>
        private int SuffixCounter = 1;
        /// <summary>
        /// Font for the prompt painted on empty containers; disposed in onTxDispose.
        /// </summary>
        private readonly Font PPFont = new Font("微軟正黑體", 20f, FontStyle.Bold);
        /// <summary>
        /// The three sync-mode choices added in onInitialize. Their codes "0", "1" and "2" are
        /// turned back into modeSymbSync values through StringToInt32 when the combo is filled or
        /// changed.
        /// </summary>
        private readonly List<TAxComboItem> SyncCombo = new List<TAxComboItem>();
        /// <summary>
        /// Last known symbol per market. CollectMktSymbol() seeds it from history and
        /// CollectMktSymbol(data) updates it from triggers. InitializeDLLContent sends the entry
        /// that matches the new content's market.
        /// </summary>
        private readonly Dictionary<SymbMarket, string> MktSymbol = new Dictionary<SymbMarket, string>();
        private string Caption = string.Empty;
        private string Guid = string.Empty;
        /// <summary>
        /// Function catalog loaded in onInitialize. It is handed to the Funcs dialog and searched
        /// by FixTabPageName, and it stays an empty document if the load fails.
        /// </summary>
        private readonly XmlDocument xDocFuncs = new XmlDocument();

        /// <summary>
        /// Win32 ScreenToClient, used by WriteFrameSize to turn the frame's screen top-left corner
        /// into its parent's client coordinates.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ScreenToClient")]
        private static extern bool ScreenToClient(IntPtr hWnd, ref Point lpPoint);

        /// <summary>
        /// Sets up the designer controls, then attaches the rename handler to the name box's
        /// LostFocus event, so a typed name is committed only when the box loses focus and not on
        /// every keystroke.
        /// </summary>
        public DIYMain()
        {
            InitializeComponent();
            miNameText.LostFocus += miNameText_LostFocus;
        }

        /// <summary>
        /// Seeds MktSymbol for five markets from each market's history. It uses Dictionary.Add,
        /// which throws on an existing key, so it relies on running while MktSymbol is still empty,
        /// as it does from onInitialize.
        /// </summary>
        private void CollectMktSymbol()
        {
            string symb;
            if (HistoryToSymbol(TAxUtility.MarketToSyncId(SymbMarket.TWSE), out symb))
                MktSymbol.Add(SymbMarket.TWSE, symb);
            if (HistoryToSymbol(TAxUtility.MarketToSyncId(SymbMarket.TAIFEX), out symb))
                MktSymbol.Add(SymbMarket.TAIFEX, symb);
            if (HistoryToSymbol(TAxUtility.MarketToSyncId(SymbMarket.TAIFEX_NIGHT), out symb))
                MktSymbol.Add(SymbMarket.TAIFEX_NIGHT, symb);
            if (HistoryToSymbol(TAxUtility.MarketToSyncId(SymbMarket.GLOBEX), out symb))
                MktSymbol.Add(SymbMarket.GLOBEX, symb);
            if (HistoryToSymbol(TAxUtility.MarketToSyncId(SymbMarket.TAIMEX), out symb))
                MktSymbol.Add(SymbMarket.TAIMEX, symb);
        }

        /// <summary>
        /// Turns a sync id into the most recent symbol: it splits the history on tabs, takes the
        /// first entry and returns its first space-delimited token. For example, a history of "2330
        /// a\t2317 b" gives "2330". An empty code or a null history returns false with symb empty.
        /// A non-null history always returns true, because Split returns at least one element.
        /// </summary>
        private bool HistoryToSymbol(string code, out string symb)
        {
            symb = string.Empty;
            if (!string.IsNullOrEmpty(code))
            {
                string[] history = GetHistory(code)?.Split('\t');
                if (history != null && history.Count() > 0)
                {
                    string data = history[0];
                    symb = TAxUtility.Parser(ref data, ' ');
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Updates MktSymbol from a trigger payload laid out as a sync id, a tab, then the symbol.
        /// The text left after the id is cut at the first space, tab or newline, so "id\t2330 more"
        /// records "2330". Null or empty data and ids that map to no market are ignored. An
        /// existing market entry is overwritten and a new one is added.
        /// </summary>
        private void CollectMktSymbol(string data)
        {
            if (!string.IsNullOrEmpty(data))
            {
                string abbr = TAxUtility.Parser(ref data, '\t');
                SymbMarket mkt;
                char[] delimiters = new char[] { ' ', '\t', '\n' };
                // SyncIdToMarket yields None for ids it does not know; such payloads change
                // nothing.
                if ((mkt = TAxUtility.SyncIdToMarket(abbr.TrimEnd(delimiters))) != SymbMarket.None)
                {
                    int index = data.IndexOfAny(delimiters);
                    string symb = index >= 0 ? data.Substring(0, index) : data.TrimEnd(delimiters);
                    if (MktSymbol.ContainsKey(mkt))
                        MktSymbol[mkt] = symb;
                    else
                        MktSymbol.Add(mkt, symb);
                }
            }
        }

        /// <summary>
        /// Handles a tab-separated command. Fewer than three fields are ignored. "C" renames only
        /// when the guid matches this layout. "O" opens the user's saved layout for that guid. Any
        /// other first field names a template under image\DIY, which is read and then written
        /// straight away as the user's own file for the new guid.
        /// </summary>
        private void ExecCommand(string command)
        {
            if (string.IsNullOrEmpty(command))
                return;
            string[] args = command.Split('\t');
            if (args != null && args.Count() >= 3)
            {
                if (args[0].Equals("C")) // Change
                {
                    // A rename aimed at another layout's guid, or arriving before any guid is set,
                    // leaves Caption unchanged.
                    if (!string.IsNullOrEmpty(Guid) && Guid.Equals(args[1]))
                        Caption = args[2];
                }
                else if (args[0].Equals("O")) // Execute
                {
                    Guid = args[1];
                    Caption = args[2];
                    ReadDIYScreen($"{GetHome}\\user\\{GetName}\\DIY\\{Guid}.xml");
                }
                else
                {
                    Guid = args[1];
                    Caption = args[2];
                    ReadDIYScreen($"{GetHome}\\image\\DIY\\{args[0]}.xml");
                    // Saving at once gives the new guid its own file, so a later "O" command for
                    // this guid finds the layout in the user folder and no longer needs the
                    // template.
                    WriteDIYScreen();
                }
                // Set for all three command kinds, including a rename, which also enables the
                // prompt painting.
                IsReady = true;
            }
        }

        /// <summary>
        /// Draws the two-line usage hint centred in bound with palette colour index 8. It does
        /// nothing before IsReady, and the brush and format it creates are disposed after each
        /// call.
        /// </summary>
        private void PrintPrompt(Graphics g, RectangleF bound)
        {
            if (g != null && IsReady)
            {
                StringFormat sf = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };
                SolidBrush brush = new SolidBrush(GetIndexColor(8));
                g.DrawString("滑鼠右鍵功能選單\r\n滑鼠左鍵自訂內容", PPFont, brush, bound, sf);
                brush.Dispose();
                sf.Dispose();
            }
        }

        /// <summary>
        /// Post-increment: with SuffixCounter at 3, the prefix "split" gives "split3" and leaves
        /// the counter at 4.
        /// </summary>
        private string DiyMakeName(string prefix)
        {
            return $"{prefix}{SuffixCounter++}";
        }

        /// <summary>
        /// Walks up the Parent chain and returns the first control that matches a requested kind.
        /// DIYMain matches MainForm or Form. Any other TAxForm, such as loaded content, matches
        /// only Form. Panels, splitters and tabs match only when tagged with TagDiy. The walk
        /// returns null past the top. For example, a click on content inside a split panel, with
        /// SplitPanel|Tab|MainForm, skips the content form and returns the tagged panel.
        /// </summary>
        private Control DiyOwner(Control obj, DiyComponent component)
        {
            if (obj == null)
                return null;
            else if (obj is TAxForm)
            {
                if (obj is DIYMain)
                {
                    if (component.HasFlag(DiyComponent.MainForm) || component.HasFlag(DiyComponent.Form))
                        return obj;
                }
                else if (component.HasFlag(DiyComponent.Form))
                    return obj;
            }
            else if (obj is SplitterPanel panel)
            {
                if (TagDiy.Equals(panel.Tag) && component.HasFlag(DiyComponent.SplitPanel))
                    return obj;
            }
            else if (obj is TAxSplitContainer split)
            {
                if (TagDiy.Equals(split.Tag) && component.HasFlag(DiyComponent.Splitter))
                    return obj;
            }
            else if (obj is TAxTabControl tab)
            {
                if (TagDiy.Equals(tab.Tag) && component.HasFlag(DiyComponent.Tab))
                    return obj;
            }
            // Controls that did not match, including untagged containers and forms whose flag was
            // not requested, pass the search on to their parent.
            return DiyOwner(obj.Parent, component);
        }

        /// <summary>
        /// Creates an attribute with the given value, appends it to node and returns it. It returns
        /// null when the document or node is null.
        /// </summary>
        private XmlAttribute NewXmlAttribute(XmlDocument xdoc, XmlNode node, string name, string value)
        {
            if (xdoc != null && node != null)
            {
                XmlAttribute attr = xdoc.CreateAttribute(name);
                if (attr != null)
                {
                    attr.Value = value;
                    node.Attributes.Append(attr);
                    return attr;
                }
            }
            return null;
        }

        /// <summary>
        /// Writes a font as "size|style|name", for example "9|Bold|Arial", the same layout
        /// GetFontXmlAttribute splits on '|'. A null font adds nothing.
        /// </summary>
        private XmlAttribute NewFontXmlAttribute(XmlDocument xdoc, XmlNode node, Font font)
        {
            if (font != null)
                return NewXmlAttribute(xdoc, node, "Font", $"{font.Size}|{font.Style.ToString()}|{font.Name}");
            return null;
        }

        /// <summary>
        /// Returns the trimmed attribute value, or an empty string when the node, name or attribute
        /// is missing. It never returns null, so callers can call ToLower on the result directly.
        /// </summary>
        private string GetXmlAttribute(XmlNode node, string name)
        {
            if (node != null && !string.IsNullOrWhiteSpace(name))
            {
                XmlAttribute attr = node.Attributes[name];
                if (attr != null)
                    return attr.Value.Trim();
            }
            return string.Empty;
        }

        /// <summary>
        /// Rebuilds a font from the "size|style|name" attribute. It needs at least three fields and
        /// a style that parses as FontStyle, for example "Bold, Italic". Any error while converting
        /// or constructing is swallowed and gives null.
        /// </summary>
        private Font GetFontXmlAttribute(XmlNode node)
        {
            string font = GetXmlAttribute(node, "Font");
            if (!string.IsNullOrEmpty(font))
            {
                string[] param = font.Split('|');
                if (param != null && param.Count() >= 3)
                {
                    try
                    {
                        if (Enum.TryParse<FontStyle>(param[1], out FontStyle fontStyle))
                            return new Font(param[2], Convert.ToSingle(param[0]), fontStyle);
                    }
                    catch
                    {
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Converts text to decimal, returning defval on any exception. An empty string throws
        /// FormatException and so yields defval, which ReadSplitContainer relies on to default a
        /// missing ratio to 0.5.
        /// </summary>
        private decimal StringToDecimal(string value, decimal defval = 0)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return defval;
            }
        }

        /// <summary>
        /// Converts text to int, returning defval on any exception. "12" gives 12, while "" or
        /// "abc" give defval. An empty attribute therefore restores SuffixCounter to 1.
        /// </summary>
        private int StringToInt32(string value, int defval = 0)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                return defval;
            }
        }

        /// <summary>
        /// Answers a frame query: for a WParam of 0 or 1 it puts a pointer to an ANSI
        /// "O\tGuid\tCaption" string, the same layout as the open command, into m.Result and
        /// returns true, so onMiscWndProc skips the base handling.
        /// </summary>
        private bool MainframeReq(ref Message m)
        {
            switch (m.WParam.ToInt32())
            {
                case 0:
                case 1:
                    m.Result = Marshal.StringToHGlobalAnsi($"O\t{Guid}\t{Caption}");
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Commits the name box. Blank text restores Caption, and unchanged text does nothing. A
        /// new name that passes IsLegalName is sent as a "C" command through Proc and the main
        /// frame is messaged. An illegal name reverts the box. Caption itself is only assigned when
        /// a matching "C" command reaches ExecCommand.
        /// </summary>
        private void ManualRename(ToolStripTextBox NameBox)
        {
            if (NameBox != null)
            {
                if (string.IsNullOrWhiteSpace(NameBox.Text))
                    NameBox.Text = Caption;
                else if (!NameBox.Text.Equals(Caption))
                {
                    if (IsLegalName(NameBox.Text))
                    {
                        Proc($"{"EXECUTE.DIY.PLUS.FUNCTION"}\tC\t{Guid}\t{NameBox.Text}");
                        SendMessage(MainFrameHWnd(), 2057u, new IntPtr(9), IntPtr.Zero);
                    }
                    else
                        NameBox.Text = Caption;
                }
            }
        }

        /// <summary>
        /// Checks a new name against summary.ini. A missing file, a Count of 0 or less, or any
        /// exception shows the damaged-file message and returns false. The scan over sections DIY1
        /// to DIYCount remembers the section whose Guid is this layout's and stops at any other
        /// section with the same Name. With no clash, the name is written into this layout's
        /// section and true is returned.
        /// </summary>
        private bool IsLegalName(string name)
        {
            TAxScreen screen = GetMainScreen();
            string title = screen.ScreenTitle.TrimEnd();
            string errinfo = "檔案已損毀，請關閉重新設定！";
            bool isLegal = false;
            string inifile = $"{GetHome}\\user\\{GetName}\\DIY\\summary.ini";
            if (!File.Exists(inifile))
            {
                MessageBox.Show(screen.AxisMainWindow, errinfo, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return isLegal;
            }
            try
            {
                int count;
                IniFile ini = new IniFile(inifile);
                if ((count = StringToInt32(ini.getKeyValue("COMMON", "Count", "0"))) <= 0)
                {
                    MessageBox.Show(screen.AxisMainWindow, errinfo, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ini.Dispose();
                    return isLegal;
                }
                int i;
                int index = -1;
                for (i = 0; i < count; i++)
                {
                    string section = $"DIY{i + 1}";
                    string guid = ini.getKeyValue(section, "Guid", "");
                    // Sections with a blank Guid are skipped, so neither their names nor their
                    // positions count.
                    if (!string.IsNullOrWhiteSpace(guid))
                    {
                        if (guid.Equals(Guid))
                            index = i;
                        else
                        {
                            string iniName = ini.getKeyValue(section, "Name", "");
                            if (name.Equals(iniName))
                                break;
                        }
                    }
                }
                // The loop ends with i below count only through the break, that is, when another
                // layout already uses the name. Example: Count 3 and DIY3 named X, so renaming to
                // X breaks at i = 2 and reports the clash.
                if (i < count)
                    MessageBox.Show(screen.AxisMainWindow, $"名稱[{name}]已存在，請重新命名！", title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                {
                    // When this layout's guid is missing from the summary, the name is still
                    // accepted, but nothing is written to the file.
                    if (index >= 0)
                        ini.setKeyValue($"DIY{index + 1}", "Name", name);
                    isLegal = true;
                }
                ini.Dispose();
            }
            catch
            {
                MessageBox.Show(screen.AxisMainWindow, errinfo, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return isLegal;
        }

        /// <summary>
        /// Reads the main frame handle, stored as decimal text under the HtsAxis.WinHandle key. If
        /// the value is missing or does not parse, it falls back to the handle of the main screen's
        /// window.
        /// </summary>
        private IntPtr MainFrameHWnd()
        {
            try
            {
                return new IntPtr(Convert.ToInt32(Pop("HtsAxis.WinHandle")));
            }
            catch
            {
                return GetMainScreen().AxisMainWindow.Handle;
            }
        }

        /// <summary>
        /// Parent window of this form's native handle, or zero while AxHwnd is unset.
        /// SetFramePosition and WriteFrameSize size and place this window.
        /// </summary>
        private IntPtr HWNDFrame()
        {
            if (AxHwnd != IntPtr.Zero)
                return TAxForm.GetParent(AxHwnd);
            return IntPtr.Zero;
        }

        /// <summary>
        /// Decides whether the context menu may open over the given form. An MFC-hosted form allows
        /// it only when the last recorded mouse Y lies within 22 pixels below the form's top edge
        /// on screen, so with Top 100 the allowed range is 100 to 122. A flash grid never allows
        /// it, and every other control or null does.
        /// </summary>
        private bool ContextMenuWorkable(Control menuown)
        {
            if (menuown is TAxMfcObject)
            {
                Rectangle rect = menuown.Parent.RectangleToScreen(menuown.Bounds);
                if (MousePos.Y < rect.Top || MousePos.Y > rect.Top + 22)
                    return false;
            }
            else if (menuown is TAxFlashGrid)
                return false;
            return true;
        }

        /// <summary>
        /// Fills the sync combo for the form under the menu. The combo is disabled unless the
        /// form's Tag is the boolean true, which marks sync-editing as allowed. While items are
        /// added, the combo's Tag reads "Initialize", so the selection-changed handler ignores the
        /// programmatic selection of the item whose code equals the form's current SymbSync.
        /// </summary>
        private void TSMenuItemSymbSync(ToolStripComboBox combo, TAxForm own)
        {
            if (combo == null)
                return;
            if (own == null || !true.Equals(own.Tag))
                combo.Enabled = false;
            else
            {
                combo.Enabled = true;
                combo.Items.Clear();
                combo.Tag = "Initialize";
                foreach (TAxComboItem item in SyncCombo)
                {
                    combo.Items.Add(item);
                    if (own != null && StringToInt32(item.code, 0) == (int)own.SymbSync)
                        combo.SelectedItem = item;
                }
                combo.Tag = null;
            }
        }

        /// <summary>
        /// Applies the chosen sync mode to a container. For a tab it goes to the current page and
        /// then to the tab's content tree. For a split panel it goes to the panel's extra and then
        /// to that panel's form. DIYMain passes it to its own tree. Any other form retries with its
        /// parent, which climbs from the content form up to the container holding it.
        /// </summary>
        private void TSMenuItemSymbSyncChanged(ToolStripComboBox combo, Control worker)
        {
            if (combo == null || !(combo.SelectedItem is TAxComboItem item))
                return;
            if (worker is TAxTabControl)
            {
                TAxTabControl tab = (TAxTabControl)worker;
                if (tab.CurrentTabPage >= 0)
                {
                    TAxTabPage page = tab.Pages[tab.CurrentTabPage];
                    if (page != null)
                    {
                        page.SymbSync = (modeSymbSync)StringToInt32(item.code, 0);
                        TSMenuItemSymbSyncChanged(tab.TabContentForm, page.SymbSync);
                    }
                }
            }
            else if (worker is SplitterPanel)
            {
                SplitterPanel panel = (SplitterPanel)worker;
                TAxSplitContainer split = panel.Parent as TAxSplitContainer;
                if (split != null)
                {
                    TAxSplitPanelEx pex = panel == split.Panel1 ? split.Panel1Ex : split.Panel2Ex;
                    pex.SymbSync = (modeSymbSync)StringToInt32(item.code, 0);
                    TSMenuItemSymbSyncChanged(pex.AxForm, pex.SymbSync);
                }
            }
            else if (worker is DIYMain)
                TSMenuItemSymbSyncChanged((Control)worker, (modeSymbSync)StringToInt32(item.code, 0));
            else if (worker is TAxForm)
                TSMenuItemSymbSyncChanged(combo, worker.Parent);
        }

        /// <summary>
        /// Recursively sets SymbSync on every TAxForm in the subtree whose SymbSyncId is empty.
        /// Forms that carry an explicit sync id keep their own mode, and their children are still
        /// visited.
        /// </summary>
        private void TSMenuItemSymbSyncChanged(Control worker, modeSymbSync sync)
        {
            if (worker != null)
            {
                TAxForm axform = worker as TAxForm;
                if (axform != null && string.IsNullOrEmpty(axform.SymbSyncId))
                    axform.SymbSync = sync;
                foreach (Control child in worker.Controls)
                    TSMenuItemSymbSyncChanged(child, sync);
            }
        }

        /// <summary>
        /// Handles size messages from content hosted in a split panel. The plain CHANGE and SAVE
        /// messages are only acknowledged. CHANGE@@ moves the splitter by the integer after the
        /// 29-character prefix, and RECOVERY@@ resets a fixed width while ignoring its value. Only
        /// vertical splits are resized. Any matched message returns true even when no split is
        /// found, so the sender receives the acknowledgement.
        /// </summary>
        private bool FlashContainerCommand(string msg, TAxForm flash)
        {
            SplitterPanel panel = DiyOwner(flash, DiyComponent.SplitPanel) as SplitterPanel;
            TAxSplitContainer split = panel?.Parent as TAxSplitContainer;
            // flash => FLASH.CHANGE.CONTAINER.SIZE
            if (msg.Equals("FLASH.CHANGE.CONTAINER.SIZE"))
            {
                return true;
            }
            // flash => FLASH.CHANGE.CONTAINER.SIZE@@ [value]
            else if (msg.IndexOf("FLASH.CHANGE.CONTAINER.SIZE@@") == 0)
            {
                int delta;
                try
                {
                    delta = Convert.ToInt32(msg.Substring(29));
                }
                catch
                {
                    // A delta that is not an integer leaves the splitter alone and reports the
                    // message as unhandled.
                    return false;
                }
                if (panel != null && split != null && split.Orientation == Orientation.Vertical)
                {
                    // Panel1 grows by delta and Panel2 grows by moving the splitter the other way.
                    // The result is then clamped between Panel1MinSize and Width − SplitterWidth −
                    // Panel2MinSize. Example: width 1000, splitter 2, Panel2MinSize 25, distance
                    // 600 and delta 500 on Panel1 give 1100, which is clamped to 973.
                    int position = split.SplitterDistance + delta * (panel == split.Panel1 ? 1 : -1);
                    if (position > split.Width - split.SplitterWidth - split.Panel2MinSize)
                        position = split.Width - split.SplitterWidth - split.Panel2MinSize;
                    if (position < split.Panel1MinSize)
                        position = split.Panel1MinSize;
                    split.SplitterDistance = position;
                }
                return true;
            }
            // flash => FLASH.SAVE.CONTAINER.SIZE
            else if (msg.Equals("FLASH.SAVE.CONTAINER.SIZE"))
            {
                return true;
            }
            // flash => FLASH.RECOVERY.CONTAINER.SIZE@@ [value]
            else if (msg.IndexOf("FLASH.RECOVERY.CONTAINER.SIZE@@") == 0)
            {
                if (panel != null && split != null && split.Orientation == Orientation.Vertical)
                {
                    int position;
                    // Panel1 gets a fixed 540, and Panel2 is given about 540 by placing the
                    // splitter at Width − 2 − 540, with Panel1MinSize as the floor. Width 1000
                    // gives 458. The upper clamp then keeps Panel2 at or above its minimum without
                    // going under Panel1MinSize.
                    if (panel == split.Panel1)
                        position = 540;
                    else if ((position = (split.Width - 2 - 540)) < split.Panel1MinSize)
                        position = split.Panel1MinSize;
                    if (position > split.Width - split.SplitterWidth - split.Panel2MinSize)
                        position = Math.Max(split.Panel1MinSize, split.Width - split.SplitterWidth - split.Panel2MinSize);
                    split.SplitterDistance = position;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stops a click from opening the function dialog when it lands on a DIY tab control inside
        /// a 31×23-pixel area at its top-right corner. The check uses the current mouse position,
        /// and clicks anywhere else, or on other controls, are allowed.
        /// </summary>
        private bool CanNewDLL(Control own)
        {
            if (own is TAxTabControl)
            {
                Point mp = own.PointToClient(Control.MousePosition);
                if (mp.X >= own.Width - 31 && mp.X <= own.Width && mp.Y >= 0 && mp.Y <= 23)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Applies a "width;height[;x;y]" string written by WriteFrameSize to the frame window. The
        /// size is set only when both values are positive, keeping z-order and position. The
        /// position is set only for a child frame with four fields, and 999999 marks a field that
        /// failed to parse, so a bad x or y skips the move. Example: "800;600;10;20".
        /// </summary>
        private void SetFramePosition(string bound)
        {
            IntPtr handle = HWNDFrame();
            if (handle == IntPtr.Zero || string.IsNullOrEmpty(bound))
                return;
            string[] value = bound.Split(';');
            if (value == null || value.Count() < 2)
                return;
            int width = StringToInt32(value[0]);
            int height = StringToInt32(value[1]);
            if (width > 0 && height > 0)
                SetWindowPos(handle, 0, 0, 0, width, height, /* SWP_NOZORDER */ 0x4 | /* SWP_NOMOVE */ 0x2);
            if (TAxForm.GetParent(handle) != IntPtr.Zero && value.Count() >= 4)
            {
                int x = StringToInt32(value[2], 999999);
                int y = StringToInt32(value[3], 999999);
                if (x != 999999 && y != 999999)
                    SetWindowPos(handle, 0, x, y, 0, 0, /* SWP_NOZORDER */ 0x4 | /* SWP_NOSIZE */ 0x1);
            }
        }

        /// <summary>
        /// Serializes the whole layout to user\name\DIY\Guid.xml and returns the path, or an empty
        /// string for a blank Guid or any failure. Content held directly by the form goes on the
        /// root node. Suffix and Bound always follow, then the top-level split and tab children
        /// recursively. With copy set, TAPreProcess runs on each live content first.
        /// </summary>
        private string WriteDIYScreen(bool copy = false)
        {
            if (string.IsNullOrWhiteSpace(Guid))
                return string.Empty;
            string home = $"{GetHome}\\user\\{GetName}\\DIY";
            if (!Directory.Exists(home))
                Directory.CreateDirectory(home);
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.LoadXml("<?xml version=\"1.0\"?><DIYContent version=\"1.1.1\"></DIYContent>");
                XmlNode node = xdoc.SelectSingleNode("DIYContent");

                if (!string.IsNullOrWhiteSpace(DLL))
                {
                    if (copy)
                        TAPreProcess(DLL, this);
                    NewXmlAttribute(xdoc, node, "DLL", DLL);
                    NewXmlAttribute(xdoc, node, "Option", OptionParams);
                    NewXmlAttribute(xdoc, node, "Sync", SymbSync.ToString());
                    NewXmlAttribute(xdoc, node, "Mkt", SymbSyncMarket.ToString());
                    NewXmlAttribute(xdoc, node, "Bg", BackColorIndex.ToString());
                    NewXmlAttribute(xdoc, node, "Fg", ForeColorIndex.ToString());
                    // SyncEditor is written as "True" or "False" from whether Tag is the boolean
                    // true; the readers compare it lowercased with "true".
                    NewXmlAttribute(xdoc, node, "SyncEditor", true.Equals(Tag).ToString());
                }
                // Saving the counter keeps names generated after a reload from colliding with
                // names already stored in the file.
                NewXmlAttribute(xdoc, node, "Suffix", SuffixCounter.ToString());

                // Width, Height, X, Y
                WriteFrameSize(xdoc, node);

                // Control collection
                foreach (Control obj in Controls)
                {
                    // The form's own content form is neither type, so it is skipped here; its
                    // settings were already written as root attributes above.
                    if (obj is TAxSplitContainer split)
                        WriteSplitContainer(xdoc, node, split, copy);
                    else if (obj is TAxTabControl tab)
                        WriteTabControl(xdoc, node, tab, copy);
                }

                string pathname = $"{home}\\{Guid}.xml";
                xdoc.Save(pathname);
                return pathname;
            }
            catch
            {
                // do nothing
            }
            return string.Empty;
        }

        /// <summary>
        /// Adds a Bound attribute of "width;height" from the frame's window rect, plus ";x;y"
        /// relative to the parent's client area when the frame has a parent. A rect from (100,50)
        /// to (900,650) with no parent gives "800;600". It writes nothing without a frame handle.
        /// </summary>
        private void WriteFrameSize(XmlDocument xdoc, XmlNode pnode)
        {
            IntPtr hFrame = HWNDFrame();
            if (hFrame == IntPtr.Zero || xdoc == null || pnode == null)
                return;

            Rect rect = new Rect();
            TAxForm.GetWindowRect(hFrame, ref rect);
            string value = $"{rect.Right - rect.Left};{rect.Bottom - rect.Top}";

            IntPtr hParent = TAxForm.GetParent(hFrame);
            if (hParent != IntPtr.Zero)
            {
                Point pt = new Point(rect.Left, rect.Top);
                ScreenToClient(hParent, ref pt);
                value += $";{pt.X};{pt.Y}";
            }
            NewXmlAttribute(xdoc, pnode, "Bound", value);
        }

        /// <summary>
        /// Writes a splitter as its name, orientation and DistanceRatio, which is the splitter
        /// distance divided by the height for Horizontal or the width for Vertical, so distance 300
        /// on height 600 gives "0.5". A zero size throws, which WriteDIYScreen's catch turns into
        /// no file. Panel1 is written before Panel2 because the reader takes them in that order.
        /// </summary>
        private void WriteSplitContainer(XmlDocument xdoc, XmlNode pnode, TAxSplitContainer split, bool copy)
        {
            if (xdoc == null || pnode == null || split == null)
                return;
            XmlNode node = xdoc.CreateNode(XmlNodeType.Element, "TAxSplitContainer", "");
            if (node != null)
            {
                pnode.AppendChild(node);
                NewXmlAttribute(xdoc, node, "Name", split.Name);
                NewXmlAttribute(xdoc, node, "Orientation", split.Orientation.ToString());
                decimal total = (decimal)(split.Orientation == Orientation.Horizontal ? split.Height : split.Width);
                NewXmlAttribute(xdoc, node, "DistanceRatio", (split.SplitterDistance / total).ToString());
                WriteSplitPanel(xdoc, node, split.Panel1, split.Panel1Ex, copy);
                WriteSplitPanel(xdoc, node, split.Panel2, split.Panel2Ex, copy);
            }
        }

        /// <summary>
        /// Always appends a SplitterPanel element, even for an empty panel, so every split keeps
        /// two panel children. A content form's settings come from the panel extra pex and not from
        /// the form, and nested splits or tabs are written as child elements.
        /// </summary>
        private void WriteSplitPanel(XmlDocument xdoc, XmlNode pnode, SplitterPanel panel, TAxSplitPanelEx pex, bool copy)
        {
            if (xdoc == null || pnode == null || panel == null)
                return;
            XmlNode node = xdoc.CreateNode(XmlNodeType.Element, "SplitterPanel", "");
            if (node != null)
            {
                pnode.AppendChild(node);
                foreach (Control obj in panel.Controls)
                {
                    if (obj is TAxForm)
                        WriteSplitPanelEx(xdoc, node, pex, copy);
                    else if (obj is TAxSplitContainer split)
                        WriteSplitContainer(xdoc, node, split, copy);
                    else if (obj is TAxTabControl tab)
                        WriteTabControl(xdoc, node, tab, copy);
                }
            }
        }

        /// <summary>
        /// Puts the content settings on the SplitterPanel element itself. An empty DLL leaves the
        /// element bare, which ReadSplitPanel reads back as an empty panel.
        /// </summary>
        private void WriteSplitPanelEx(XmlDocument xdoc, XmlNode node, TAxSplitPanelEx pex, bool copy)
        {
            if (xdoc == null || node == null || pex == null)
                return;
            if (!string.IsNullOrWhiteSpace(pex.DLL))
            {
                if (copy)
                    TAPreProcess(pex.DLL, pex.AxForm);
                NewXmlAttribute(xdoc, node, "DLL", pex.DLL);
                NewXmlAttribute(xdoc, node, "Option", pex.OptionParams);
                NewXmlAttribute(xdoc, node, "Sync", pex.SymbSync.ToString());
                NewXmlAttribute(xdoc, node, "Mkt", pex.SymbSyncMarket.ToString());
                NewXmlAttribute(xdoc, node, "Bg", pex.BackColorIndex.ToString());
                NewXmlAttribute(xdoc, node, "Fg", pex.ForeColorIndex.ToString());
                NewXmlAttribute(xdoc, node, "SyncEditor", true.Equals(pex.Tag).ToString());
            }
        }

        /// <summary>
        /// Writes the tab name and one element per page in page order. Only the current page has a
        /// live content form, so with copy set only that page's content is preprocessed.
        /// </summary>
        private void WriteTabControl(XmlDocument xdoc, XmlNode pnode, TAxTabControl tab, bool copy)
        {
            if (xdoc == null || pnode == null || tab == null)
                return;
            XmlNode node = xdoc.CreateNode(XmlNodeType.Element, "TAxTabControl", "");
            if (node != null)
            {
                pnode.AppendChild(node);
                NewXmlAttribute(xdoc, node, "Name", tab.Name);
                if (copy && tab.CurrentTabPage >= 0)
                    TAPreProcess(tab.Pages[tab.CurrentTabPage].DLL, tab.TabContentForm);
                // CurrentTabPage 會被 TabPage 順序影響，故不記錄
                foreach (TAxTabPage page in tab.Pages)
                    WriteTabPage(xdoc, node, page);
            }
        }

        /// <summary>
        /// Every page is written, including pages with no DLL, so empty pages come back on reload
        /// with their text.
        /// </summary>
        private void WriteTabPage(XmlDocument xdoc, XmlNode pnode, TAxTabPage page)
        {
            if (xdoc == null || pnode == null || page == null)
                return;
            XmlNode node = xdoc.CreateNode(XmlNodeType.Element, "TabPage", "");
            if (node != null)
            {
                pnode.AppendChild(node);
                NewXmlAttribute(xdoc, node, "Text", page.Text);
                NewXmlAttribute(xdoc, node, "DLL", page.DLL);
                NewXmlAttribute(xdoc, node, "Option", page.OptionParams);
                NewXmlAttribute(xdoc, node, "Sync", page.SymbSync.ToString());
                NewXmlAttribute(xdoc, node, "Mkt", page.SymbSyncMarket.ToString());
                NewXmlAttribute(xdoc, node, "Bg", page.BackColorIndex.ToString());
                NewXmlAttribute(xdoc, node, "Fg", page.ForeColorIndex.ToString());
                NewXmlAttribute(xdoc, node, "SyncEditor", true.Equals(page.Tag).ToString());
            }
        }

        /// <summary>
        /// Rebuilds the layout from a saved file. A missing file or any exception only repaints the
        /// prompt. After restoring SuffixCounter, which defaults to 1, the root is tried as a
        /// split, then as a tab, then as direct DLL content. Content needs Sync and Mkt to parse,
        /// while Bg and Fg fall back to defaults.
        /// </summary>
        private void ReadDIYScreen(string pathname)
        {
            if (!File.Exists(pathname))
            {
                Invalidate();
                return;
            }
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(pathname);
                XmlNode node = xdoc.SelectSingleNode("DIYContent");

                SuffixCounter = StringToInt32(GetXmlAttribute(node, "Suffix"), 1);
                // The saved bound is handed to timerBound so the frame is sized on the next tick,
                // after the current notification has finished, rather than during the read.
                timerBound.Tag = node != null ? GetXmlAttribute(node, "Bound") : string.Empty;
                timerBound.Enabled = true;
                if (!ReadSplitContainer(node, this) && !ReadTabControl(node, this))
                {
                    string dll = GetXmlAttribute(node, "DLL");
                    if (dll != null && !string.IsNullOrWhiteSpace(dll))
                    {
                        bool sync = "true".Equals(GetXmlAttribute(node, "SyncEditor").ToLower());
                        if (!Enum.TryParse(GetXmlAttribute(node, "Bg"), out HTSColorIndex bg))
                            bg = HTSColorIndex.DLG_BACK;
                        if (!Enum.TryParse(GetXmlAttribute(node, "Fg"), out HTSColorIndex fg))
                            fg = HTSColorIndex.None;
                        if (Enum.TryParse(GetXmlAttribute(node, "Sync"), out modeSymbSync symbm) && Enum.TryParse(GetXmlAttribute(node, "Mkt"), out SymbMarket mkt))
                        {
                            NewDLLContent(this, "", dll, GetXmlAttribute(node, "Option"), symbm, mkt, bg, fg, sync);
                            // Newly loaded content is announced to the keyboard focus sequence and
                            // to the order-box notice; the same pair is sent wherever content
                            // lands directly on the main form.
                            NoticeTxMessageRecursive("SET.KEYBOARD.TAB.SEQUENCE.MEMBER", "FocusFrameAdd");
                            NoticeTxMessageRecursive("HORIZONTAL.ORDERBOX.DYNAMIC.LOADED", null);
                        }
                    }
                    else
                        Invalidate();
                }
            }
            catch
            {
                Invalidate();
            }
        }

        /// <summary>
        /// Recreates the first TAxSplitContainer child, if its orientation parses, and returns true
        /// even if creating the splitter failed, so the caller does not also look for a tab or DLL.
        /// The distance is the parent's size times DistanceRatio, defaulting to 0.5, so width 800
        /// with "0.25" gives 200. Panels are filled only when at least two SplitterPanel nodes
        /// exist.
        /// </summary>
        private bool ReadSplitContainer(XmlNode pnode, Control parent)
        {
            if (pnode == null || parent == null)
                return false;
            XmlNode node = pnode.SelectSingleNode("TAxSplitContainer");
            if (node != null && Enum.TryParse(GetXmlAttribute(node, "Orientation"), out Orientation orient))
            {
                TAxSplitContainer split = NewSplitter(parent, orient, GetXmlAttribute(node, "Name"));
                if (split != null)
                {
                    int total = (orient == Orientation.Horizontal ? parent.Height : parent.Width);
                    split.SplitterDistance = Convert.ToInt32((decimal)total * StringToDecimal(GetXmlAttribute(node, "DistanceRatio"), 0.5m));
                    XmlNodeList nodes = node.SelectNodes("SplitterPanel");
                    if (nodes != null && nodes.Count >= 2)
                    {
                        ReadSplitPanel(nodes[0], split.Panel1);
                        ReadSplitPanel(nodes[1], split.Panel2);
                        split.Panel1.Invalidate();
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills a panel with the same precedence as the root: a nested split first, then a tab,
        /// then DLL attributes on the panel node. With none of them, the panel is repainted to show
        /// the prompt.
        /// </summary>
        private void ReadSplitPanel(XmlNode node, SplitterPanel panel)
        {
            if (!ReadSplitContainer(node, panel) && !ReadTabControl(node, panel))
            {
                string dll = GetXmlAttribute(node, "DLL");
                if (dll != null && !string.IsNullOrWhiteSpace(dll))
                {
                    bool sync = "true".Equals(GetXmlAttribute(node, "SyncEditor").ToLower());
                    if (!Enum.TryParse(GetXmlAttribute(node, "Bg"), out HTSColorIndex bg))
                        bg = HTSColorIndex.DLG_BACK;
                    if (!Enum.TryParse(GetXmlAttribute(node, "Fg"), out HTSColorIndex fg))
                        fg = HTSColorIndex.None;
                    if (Enum.TryParse(GetXmlAttribute(node, "Sync"), out modeSymbSync symbm) && Enum.TryParse(GetXmlAttribute(node, "Mkt"), out SymbMarket mkt))
                        NewDLLContent(panel, "", dll, GetXmlAttribute(node, "Option"), symbm, mkt, bg, fg, sync);
                }
                else
                    panel.Invalidate();
            }
        }

        /// <summary>
        /// Recreates a tab only when it has at least one TabPage node, adds the pages in file order
        /// and then selects the first. A tab element without pages returns false, letting the
        /// caller try DLL attributes instead.
        /// </summary>
        private bool ReadTabControl(XmlNode pnode, Control parent)
        {
            if (pnode == null || parent == null)
                return false;
            XmlNode node = pnode.SelectSingleNode("TAxTabControl");
            if (node != null)
            {
                XmlNodeList nodes = node.SelectNodes("TabPage");
                if (nodes != null && nodes.Count > 0)
                {
                    TAxTabControl tab = NewTabControl(parent, GetXmlAttribute(node, "Name"));
                    if (tab != null)
                    {
                        for (int i = 0; i < nodes.Count; i++)
                            ReadTabPage(nodes[i], tab);
                        if (tab.Pages.Count > 0)
                            tab.SelectTabPage(0);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds a page with the saved text and copies its settings. An enum attribute that does not
        /// parse leaves the page's default for that field. Tag becomes a bool from SyncEditor.
        /// </summary>
        private void ReadTabPage(XmlNode node, TAxTabControl tab)
        {
            if (node == null || tab == null)
                return;
            TAxTabPage page = tab.AddPage(GetXmlAttribute(node, "Text"));
            if (page != null)
            {
                page.DLL = GetXmlAttribute(node, "DLL");
                page.OptionParams = GetXmlAttribute(node, "Option");
                if (Enum.TryParse(GetXmlAttribute(node, "Sync"), out modeSymbSync symbm))
                    page.SymbSync = symbm;
                if (Enum.TryParse(GetXmlAttribute(node, "Mkt"), out SymbMarket mkt))
                    page.SymbSyncMarket = mkt;
                if (Enum.TryParse(GetXmlAttribute(node, "Bg"), out HTSColorIndex bg))
                    page.BackColorIndex = bg;
                if (Enum.TryParse(GetXmlAttribute(node, "Fg"), out HTSColorIndex fg))
                    page.ForeColorIndex = fg;
                page.Tag = "true".Equals(GetXmlAttribute(node, "SyncEditor").ToLower());
            }
        }

        /// <summary>
        /// Splits a main form or split panel. The splitter is built unattached, the parent's
        /// existing content is moved into Panel1, and only then is the splitter attached. Transfer
        /// looks for the first DIY control in the parent, which would be the new splitter if it
        /// were added first. Other parent kinds return false, and the unattached splitter is not
        /// used.
        /// </summary>
        private bool NewSplitContainer(Control parent, Orientation orientation, bool split3panel = false)
        {
            if (parent == null)
                return false;
            TAxSplitContainer split = NewSplitter(null, orientation);
            if (split == null)
                return false;
            split.Size = new Size(parent.Width, parent.Height);
            if (parent is SplitterPanel panel)
                Transfer(panel, split.Panel1, split.Panel1Ex);
            else if (parent is DIYMain diy)
                Transfer(diy, split.Panel1, split.Panel1Ex);
            else
                return false;
            AddSplitter(parent, split);
            decimal total = (orientation == Orientation.Horizontal ? parent.Height : parent.Width);
            // Two panels split at the half. Three panels put the first splitter at one third, then
            // split Panel2 in half. A vertical form 900 wide gives 300, then Panel2 is about 598
            // wide, giving 299.
            split.SplitterDistance = Convert.ToInt32(total / (split3panel ? 3 : 2));
            if (split3panel)
            {
                TAxSplitContainer sec = NewSplitter(split.Panel2, orientation);
                if (sec != null)
                {
                    total = (orientation == Orientation.Horizontal ? split.Panel2.Height : split.Panel2.Width);
                    sec.SplitterDistance = Convert.ToInt32(total / 2);
                }
            }
            return true;
        }

        /// <summary>
        /// Creates a DIY-tagged splitter with both panels tagged, given the shared menu and wired
        /// to the prompt, cursor and click handlers. Without a name it is named splitN. It is
        /// attached only when parent is non-null, because AddSplitter ignores a null parent.
        /// </summary>
        private TAxSplitContainer NewSplitter(Control parent, Orientation orientation, string name = null)
        {
            TAxSplitContainer split = new TAxSplitContainer()
            {
                BackColor = Color.LightGray,
                DLLInitialLoad = true,
                Dock = DockStyle.Fill,
                Location = new Point(0, 0),
                Margin = new Padding(0),
                Name = string.IsNullOrEmpty(name) ? DiyMakeName("split") : name,
                Orientation = orientation,
                Size = new Size(50, 50),
                SplitterWidth = 2,
                Tag = TagDiy
            };

            split.Panel1.ContextMenuStrip = spMenu;
            split.Panel1.Tag = TagDiy;
            split.Panel1.Paint += DIYMain_Paint;
            split.Panel1.MouseEnter += DIYMain_MouseEnter;
            split.Panel1.MouseLeave += DIYMain_MouseLeave;
            split.Panel1.Click += DIYMain_Click;

            split.Panel2.ContextMenuStrip = spMenu;
            split.Panel2.Tag = TagDiy;
            split.Panel2.Paint += DIYMain_Paint;
            split.Panel2.MouseEnter += DIYMain_MouseEnter;
            split.Panel2.MouseLeave += DIYMain_MouseLeave;
            split.Panel2.Click += DIYMain_Click;

            AddSplitter(parent, split);
            return split;
        }

        /// <summary>
        /// Attaches a splitter under parent, but only when a form is found above parent. It sizes
        /// the splitter to the parent, adds it, prepares the palette, lets the owning form collect
        /// and subscribe to it, initializes, updates the palette, fires and focuses Panel1, in that
        /// order.
        /// </summary>
        private void AddSplitter(Control parent, TAxSplitContainer split)
        {
            if (parent != null && split != null)
            {
                TAxForm own = DiyOwner(parent, DiyComponent.Form) as TAxForm;
                if (own != null)
                {
                    split.Size = new Size(parent.Width, parent.Height);
                    parent.Controls.Add(split);
                    split.PreUpdatePalette(GetMainScreen());
                    own.TxCollection();
                    own.SubscribeEvents(split);
                    split.onInitialize(own);
                    split.UpdatePalette();
                    split.onFire();
                    split.SetFocusPanel(1);
                }
            }
        }

        /// <summary>
        /// Finds the extra that belongs to the source panel within its own splitter and delegates
        /// to the four-argument Transfer; it does nothing when the panel is not inside a
        /// TAxSplitContainer.
        /// </summary>
        private void Transfer(SplitterPanel from, SplitterPanel to, TAxSplitPanelEx toEx)
        {
            if (from != null && from.Parent is TAxSplitContainer fromP)
            {
                TAxSplitPanelEx fromPEx = from == fromP.Panel1 ? fromP.Panel1Ex : fromP.Panel2Ex;
                if (fromPEx != null)
                    Transfer(from, fromPEx, to, toEx);
            }
        }

        /// <summary>
        /// Moves the first DIY object of one split panel into another. A tab or splitter is moved
        /// as is. A content form moves only when the source has a DLL; its settings are copied to
        /// the target extra and the source extra is reset to empty defaults, so two extras never
        /// point at one form. A panel with none of these leaves both panels unchanged.
        /// </summary>
        private void Transfer(SplitterPanel from, TAxSplitPanelEx fromEx, SplitterPanel to, TAxSplitPanelEx toEx)
        {
            if (from == null || fromEx == null || to == null || toEx == null)
                return;   
            Control diyObj = SplitPanelDiyContent(from);
            if (diyObj == null)
                return;
            if (diyObj is TAxTabControl tab)
            {
                from.Controls.Remove(tab);
                to.Controls.Add(tab);
                // Tab layout is refreshed by timerTabRefresh_Tick after the move has been
                // processed. There is a single Tag slot, so only the last tab handed over before a
                // tick gets refreshed.
                timerTabRefresh.Tag = tab;
                timerTabRefresh.Enabled = true;
                return;
            }
            if (diyObj is TAxSplitContainer split)
            {
                from.Controls.Remove(split);
                to.Controls.Add(split);
                return;
            }
            if (!string.IsNullOrEmpty(fromEx.DLL) && fromEx.AxForm != null)
            {   
                from.Controls.Remove(fromEx.AxForm);
                to.Controls.Add(fromEx.AxForm);
                toEx.AxForm = fromEx.AxForm;
                toEx.DLL = fromEx.DLL;
                toEx.OptionParams = fromEx.OptionParams;
                toEx.SymbSync = fromEx.SymbSync;
                toEx.SymbSyncId = fromEx.SymbSyncId;
                toEx.SymbSyncMarket = fromEx.SymbSyncMarket;
                toEx.Font = fromEx.Font;
                toEx.BackColorIndex = fromEx.BackColorIndex;
                toEx.ForeColorIndex = fromEx.ForeColorIndex;
                toEx.Tag = fromEx.Tag;
                // Release symbol sync reference
                fromEx.AxForm = null;
                fromEx.DLL = string.Empty;
                fromEx.OptionParams = string.Empty;
                fromEx.SymbSync = modeSymbSync.None;
                fromEx.SymbSyncId = string.Empty;
                fromEx.SymbSyncMarket = SymbMarket.None;
                fromEx.Font = null;
                fromEx.BackColorIndex = HTSColorIndex.DLG_BACK;
                fromEx.ForeColorIndex = HTSColorIndex.None;
                fromEx.Tag = null;
            }
        }

        /// <summary>
        /// Moves the main form's content into a split panel, looking only at Controls[0]. A tab or
        /// splitter is moved as is. A content form moves only while the form has a DLL; the form's
        /// settings go to the panel extra and the form is reset to empty defaults.
        /// </summary>
        private void Transfer(TAxForm from, SplitterPanel to, TAxSplitPanelEx toEx)
        {
            if (from == null || to == null || toEx == null || from.Controls.Count <= 0)
                return;
            if (from.Controls[0] is TAxTabControl tab)
            {
                from.Controls.Remove(tab);
                to.Controls.Add(tab);
                timerTabRefresh.Tag = tab;
                timerTabRefresh.Enabled = true;
                return;
            }
            if (from.Controls[0] is TAxSplitContainer split)
            {
                from.Controls.Remove(split);
                to.Controls.Add(split);
                return;
            }
            if (!string.IsNullOrEmpty(from.DLL) && from.Controls[0] is TAxForm axform)
            {
                from.Controls.RemoveAt(0);
                to.Controls.Add(axform);
                toEx.AxForm = axform;
                toEx.DLL = from.DLL;
                toEx.OptionParams = from.OptionParams;
                toEx.SymbSync = from.SymbSync;
                toEx.SymbSyncId = from.SymbSyncId;
                toEx.SymbSyncMarket = from.SymbSyncMarket;
                toEx.BackColorIndex = from.BackColorIndex;
                toEx.ForeColorIndex = from.ForeColorIndex;
                toEx.Tag = from.Tag;
                // Release symbol sync reference
                from.DLL = string.Empty;
                from.OptionParams = string.Empty;
                from.SymbSync = modeSymbSync.None;
                from.SymbSyncId = string.Empty;
                from.SymbSyncMarket = SymbMarket.None;
                from.BackColorIndex = HTSColorIndex.DLG_BACK;
                from.ForeColorIndex = HTSColorIndex.None;
                from.Tag = null;
            }
        }

        /// <summary>
        /// First tab, splitter or form child in the panel's Controls order, or null when the panel
        /// holds none of them. It decides what moves, what gets deleted and whether a confirmation
        /// is asked for.
        /// </summary>
        private Control SplitPanelDiyContent(SplitterPanel panel)
        {
            foreach (Control obj in panel.Controls)
            {
                if (obj is TAxTabControl || obj is TAxSplitContainer || obj is TAxForm)
                    return obj;
            }
            return null;
        }

        /// <summary>
        /// Removes the splitter that holds panel and keeps the other panel's content. The content
        /// moves up to own, the nearest split panel or main form above the splitter, and diym is
        /// the form that releases DLLs. If the removed panel has content, the user must answer Yes
        /// first. A tab in that panel is released and disposed, and the panel's DLL is released.
        /// </summary>
        private bool DelSplitContainer(SplitterPanel panel)
        {
            if (panel == null || !(panel.Parent is TAxSplitContainer sc))
                return false;
            // The walk starts at the splitter itself, but the Splitter flag is not requested, so
            // the result is the container one level up that currently holds sc.
            Control own = DiyOwner(sc, DiyComponent.SplitPanel | DiyComponent.MainForm);
            if (own == null)
                return false;
            if (!(DiyOwner(sc, DiyComponent.Form) is TAxForm diym))
                return false;
            int panelIdx;
            SplitterPanel restPanel;
            TAxSplitPanelEx restPanelEx;
            if (panel == sc.Panel1)
            {
                panelIdx = 1;
                restPanel = sc.Panel2;
                restPanelEx = sc.Panel2Ex;
            }
            else
            {
                panelIdx = 2;
                restPanel = sc.Panel1;
                restPanelEx = sc.Panel1Ex;
            }
            Control obj;
            if ((obj = SplitPanelDiyContent(panel)) != null)
            {
                TAxScreen screen = GetMainScreen();
                string errinfo = "此欄框有設定內容，是否確定要移除？";
                string title = screen.ScreenTitle.TrimEnd();
                if (MessageBox.Show(screen.AxisMainWindow, errinfo, title,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    return false;
            }
            if (obj is TAxTabControl tab)
            {
                diym.ReleaseDLLs(tab, tab.TabContentForm, false);
                panel.Controls.Remove(tab);
                tab.Dispose();
            }
            sc.PanelReleaseDLL(panelIdx);
            if (own is SplitterPanel diyPanel)
                Transfer(restPanel, restPanelEx, diyPanel);
            else if (own is DIYMain diy)
                Transfer(restPanel, restPanelEx, diy);
            // Disposing the splitter also disposes its child controls, so a nested splitter left
            // in the removed panel goes away with it.
            own.Controls.Remove(sc);
            sc.Dispose();
            if (own is SplitterPanel)
            {
                // own was found as a SplitterPanel, so its parent is a splitter; focus moves to
                // whichever side own is.
                sc = own.Parent as TAxSplitContainer;
                sc.SetFocusPanel(own == sc.Panel1 ? 1 : 2);
            }
            else if (own is DIYMain main)
            {
                main.NoticeTxMessageRecursive("SET.KEYBOARD.TAB.SEQUENCE.MEMBER", "FocusFrameAdd");
                main.NoticeTxMessageRecursive("HORIZONTAL.ORDERBOX.DYNAMIC.LOADED", null);
            }
            return true;

        }

        /// <summary>
        /// Finds the extra that belongs to the target panel and delegates, so a panel's leftover
        /// content can be promoted into the panel that held the removed splitter.
        /// </summary>
        private void Transfer(SplitterPanel from, TAxSplitPanelEx fromEx, SplitterPanel to)
        {
            if (to != null && to.Parent is TAxSplitContainer toP)
            {
                TAxSplitPanelEx toPEx = to == toP.Panel1 ? toP.Panel1Ex : toP.Panel2Ex;
                if (toPEx != null)
                    Transfer(from, fromEx, to, toPEx);
            }
        }

        /// <summary>
        /// Moves a split panel's content onto a form, normally the main form when its top-level
        /// splitter is removed. The form's own DLL, option, sync and colour properties take the
        /// copied settings, and the source extra is reset to empty defaults.
        /// </summary>
        private void Transfer(SplitterPanel from, TAxSplitPanelEx fromEx, TAxForm to)
        {
            if (from == null || fromEx == null || to == null)
                return;
            Control diyObj = SplitPanelDiyContent(from);
            if (diyObj == null)
                return;
            if (diyObj is TAxTabControl tab)
            {
                from.Controls.Remove(tab);
                to.Controls.Add(tab);
                timerTabRefresh.Tag = tab;
                timerTabRefresh.Enabled = true;
                return;
            }
            if (diyObj is TAxSplitContainer split)
            {
                from.Controls.Remove(split);
                to.Controls.Add(split);
                return;
            }
            if (!string.IsNullOrEmpty(fromEx.DLL) && fromEx.AxForm != null)
            {
                from.Controls.Remove(fromEx.AxForm);
                to.Controls.Add(fromEx.AxForm);
                to.DLL = fromEx.DLL;
                to.OptionParams = fromEx.OptionParams;
                to.SymbSync = fromEx.SymbSync;
                to.SymbSyncId = fromEx.SymbSyncId;
                to.SymbSyncMarket = fromEx.SymbSyncMarket;
                to.BackColorIndex = fromEx.BackColorIndex;
                to.ForeColorIndex = fromEx.ForeColorIndex;
                to.Tag = fromEx.Tag;
                // Release symbol sync reference
                fromEx.AxForm = null;
                fromEx.DLL = string.Empty;
                fromEx.OptionParams = string.Empty;
                fromEx.SymbSync = modeSymbSync.None;
                fromEx.SymbSyncId = string.Empty;
                fromEx.SymbSyncMarket = SymbMarket.None;
                fromEx.Font = null;
                fromEx.BackColorIndex = HTSColorIndex.DLG_BACK;
                fromEx.ForeColorIndex = HTSColorIndex.None;
                fromEx.Tag = null;
            }
        }

        /// <summary>
        /// Makes a tab container. On the main form or a split panel it creates a tab with one
        /// default-named page, moves any existing DLL content into that page and names the page
        /// from the catalog, then attaches the tab and selects page 0. On an existing tab it
        /// inserts a page after the current one and selects it. Other targets return null.
        /// </summary>
        private TAxTabControl NewTabContainer(Control parent, bool NewContent = true)
        {
            TAxTabControl tab;
            bool page1 = false;
            if (parent is DIYMain diym)
            {
                tab = NewTabControl(null);
                if (tab == null)
                    return null;
                TAxTabPage page;
                if ((page = tab.AddPage("未命名")) == null)
                    return null;
                // page1 is true only when content actually moved; that decides below between
                // opening the function dialog and just relaying the tabs.
                if (page1 = Transfer(diym, page))
                    FixTabPageName(page);
                AddTabControl(parent, tab);
                tab.SelectTabPage(0);
            }
            else if (parent is SplitterPanel panel)
            {
                tab = NewTabControl(null);
                if (tab == null)
                    return null;
                TAxTabPage page;
                if ((page = tab.AddPage("未命名")) == null)
                    return null;
                if (page1 = Transfer(panel, page))
                    FixTabPageName(page);
                AddTabControl(parent, tab);
                tab.SelectTabPage(0);
            }
            else if (parent is TAxTabControl) // Appended
            {
                tab = parent as TAxTabControl;
                tab.InsertPage(tab.CurrentTabPage + 1, "未命名");
                tab.SelectTabPage(tab.CurrentTabPage + 1);
            }
            else
                return null;

            // The function dialog opens only when new content is wanted and no content was moved
            // in. When content was moved, the tab headers are relaid so the renamed first page
            // fits.
            if (NewContent && !page1 && tab.CurrentTabPage >= 0)
                NewDLLContent(tab);
            else if (page1)
                tab.TabRearrange();

            return tab;
        }

        /// <summary>
        /// Creates a DIY-tagged tab control named tabN unless a name is given, shares the context
        /// menu and handlers, and subscribes to the page-selection events. It is attached only when
        /// parent is non-null.
        /// </summary>
        private TAxTabControl NewTabControl(Control parent, string name = null)
        {
            TAxTabControl tab = new TAxTabControl()
            {
                ContextMenuStrip = spMenu,
                Dock = DockStyle.Fill,
                Location = new Point(0, 0),
                Name = string.IsNullOrEmpty(name) ? DiyMakeName("tab") : name,
                Tag = TagDiy
            };
            tab.Paint += DIYMain_Paint;
            tab.MouseEnter += DIYMain_MouseEnter;
            tab.MouseLeave += DIYMain_MouseLeave;
            tab.Click += DIYMain_Click;
            tab.onTabPageSelected += Tab_onTabPageSelected;
            tab.onTabPageBeforeSelected += Tab_onTabPageBeforeSelected;

            AddTabControl(parent, tab);
            return tab;
        }

        /// <summary>
        /// Attaches a tab under parent with the same sequence as AddSplitter, minus the panel
        /// focus: size, add, palette, owner collection and subscription, initialize, palette, fire.
        /// Without a form found above parent nothing is attached.
        /// </summary>
        private void AddTabControl(Control parent, TAxTabControl tab)
        {
            if (parent != null && tab != null)
            {
                TAxForm own = DiyOwner(parent, DiyComponent.Form) as TAxForm;
                if (own != null)
                {
                    tab.Size = new Size(parent.Width, parent.Height);
                    parent.Controls.Add(tab);
                    tab.PreUpdatePalette(GetMainScreen());
                    own.TxCollection();
                    own.SubscribeEvents(tab);
                    tab.onInitialize(own);
                    tab.UpdatePalette();
                    tab.onFire();
                }
            }
        }

        /// <summary>
        /// Moves the main form's content settings into a tab page, but only when its DLL is ready.
        /// The form's DLL instance is released and its fields reset; the page keeps only the
        /// settings, not the released form. Returns false when nothing was moved.
        /// </summary>
        private bool Transfer(TAxForm from, TAxTabPage to)
        {
            if (from != null && to != null && from.IsDLLReady())
            {
                from.ReleaseDLLs();
                to.DLL = from.DLL;
                to.OptionParams = from.OptionParams;
                to.SymbSync = from.SymbSync;
                to.SymbSyncId = from.SymbSyncId;
                to.SymbSyncMarket = from.SymbSyncMarket;
                to.BackColorIndex = from.BackColorIndex;
                to.ForeColorIndex = from.ForeColorIndex;
                to.Tag = from.Tag;
                // Release symbol sync reference
                from.DLL = string.Empty;
                from.OptionParams = string.Empty;
                from.SymbSync = modeSymbSync.None;
                from.SymbSyncId = string.Empty;
                from.SymbSyncMarket = SymbMarket.None;
                from.BackColorIndex = HTSColorIndex.DLG_BACK;
                from.ForeColorIndex = HTSColorIndex.None;
                from.Tag = null;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same as the form variant, but for a split panel with a DLL and a live form. The panel's
        /// DLL is released by index, the settings and font are copied to the page and the extra is
        /// cleared.
        /// </summary>
        private bool Transfer(SplitterPanel from, TAxTabPage to)
        {
            if (from != null && to != null && from.Parent is TAxSplitContainer sc)
            {
                TAxSplitPanelEx sex = from == sc.Panel1 ? sc.Panel1Ex : sc.Panel2Ex;
                if (sex != null && !string.IsNullOrEmpty(sex.DLL) && sex.AxForm != null)
                {
                    sc.PanelReleaseDLL(from == sc.Panel1 ? 1 : 2);
                    to.DLL = sex.DLL;
                    to.OptionParams = sex.OptionParams;
                    to.SymbSync = sex.SymbSync;
                    to.SymbSyncId = sex.SymbSyncId;
                    to.SymbSyncMarket = sex.SymbSyncMarket;
                    to.Font = sex.Font;
                    to.BackColorIndex = sex.BackColorIndex;
                    to.ForeColorIndex = sex.ForeColorIndex;
                    to.Tag = sex.Tag;
                    // Release symbol sync reference
                    sex.AxForm = null;
                    sex.DLL = string.Empty;
                    sex.OptionParams = string.Empty;
                    sex.SymbSync = modeSymbSync.None;
                    sex.SymbSyncId = string.Empty;
                    sex.SymbSyncMarket = SymbMarket.None;
                    sex.Font = null;
                    sex.BackColorIndex = HTSColorIndex.DLG_BACK;
                    sex.ForeColorIndex = HTSColorIndex.None;
                    sex.Tag = null;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Names a page after its DLL from the catalog. Under the Setting root, each KIND element's
        /// code attribute names a sibling element whose ITEM children carry dll and name. The first
        /// ITEM whose dll matches stops the search, even when its name is blank, in which case the
        /// text stays unchanged.
        /// </summary>
        private void FixTabPageName(TAxTabPage page)
        {
            if (page == null || string.IsNullOrEmpty(page.DLL))
                return;
            XmlNode xn;
            if (xDocFuncs == null || (xn = xDocFuncs.SelectSingleNode("Setting")) == null)
                return;
            XmlNodeList nodes = xn.SelectNodes("KIND");
            if (nodes == null)
                return;
            foreach (XmlNode child in nodes)
            {
                string folder;
                if (TAxUtility.TryGetXmlNodeAttr(child, "code", out folder))
                {
                    XmlNode folder_node = xn.SelectSingleNode(folder);
                    if (folder_node != null)
                    {
                        XmlNodeList item_nodes = folder_node.SelectNodes("ITEM");
                        if (item_nodes != null)
                        {
                            foreach (XmlNode item_node in item_nodes)
                            {
                                string dll;
                                if (TAxUtility.TryGetXmlNodeAttr(item_node, "dll", out dll) && page.DLL.Equals(dll))
                                {
                                    string name;
                                    if (TAxUtility.TryGetXmlNodeAttr(item_node, "name", out name) && !string.IsNullOrWhiteSpace(name))
                                        page.Text = name;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the current page, asking first only when it has a DLL and a live content form.
        /// When the last page is removed, the tab control itself is removed from its parent and
        /// disposed, leaving the parent empty again.
        /// </summary>
        private bool DelTabContainer(TAxTabControl tab)
        {
            if (tab == null || tab.CurrentTabPage < 0 || !(tab.Pages[tab.CurrentTabPage] is TAxTabPage page))
                return false;

            // Confirm to delete
            if (!string.IsNullOrEmpty(page.DLL) && tab.TabContentForm != null)
            {
                TAxScreen screen = GetMainScreen();
                string errinfo = "此頁籤有設定內容，是否確定要刪除？";
                string title = screen.ScreenTitle.TrimEnd();
                if (MessageBox.Show(screen.AxisMainWindow, errinfo, title,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    return false;
            }

            // Delete page
            tab.RemovePage(tab.CurrentTabPage);

            // Remove TabControl on empty
            if (tab.Pages.Count <= 0)
            {
                tab.Parent.Controls.Remove(tab);
                tab.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Renames the current page through the Rename dialog and relays the headers on OK. It
        /// returns true whenever the dialog was shown, cancelled or not.
        /// </summary>
        private bool RenameTabContainerPage(TAxTabControl tab)
        {
            if (tab == null || tab.CurrentTabPage < 0 || !(tab.Pages[tab.CurrentTabPage] is TAxTabPage page))
                return false;
            Rename rename = new Rename(page.Text);
            if (rename != null)
            {
                if (rename.ShowDialog(GetMainScreen().AxisMainWindow) == DialogResult.OK)
                {
                    page.Text = rename.NewName;
                    tab.TabRearrange();
                }
                rename.Dispose();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens the Funcs dialog for the container. On OK with a selection, every chosen function
        /// gets a unique xNodeName prefixed to its option. A single choice is loaded into the
        /// container itself, and several become tab pages. Returns true whenever the dialog was
        /// shown.
        /// </summary>
        private bool NewDLLContent(Control container)
        {
            if (container != null)
            {
                Funcs funcs = new Funcs(this, xDocFuncs);
                if (funcs != null)
                {
                    if (funcs.ShowDialog(GetMainScreen().AxisMainWindow) == DialogResult.OK && funcs.FuncList.Count > 0)
                    {
                        // Set option xNodeName
                        for (int i = 0; i < funcs.FuncList.Count; i++)
                        {
                            Func func = funcs.FuncList[i];
                            if (func != null)
                                func.Option = MakeNodeOption(func.Option);
                        }
                        if (funcs.FuncList.Count == 1)
                        {
                            Func func = funcs.FuncList[0];
                            if (func != null)
                            {
                                NewDLLContent(container, func.Name, func.DLL, func.Option, func.Sync, func.Mkt, func.Bg, func.Fg, func.SyncEditor);
                                // Notify focus member
                                if (container is DIYMain diym)
                                {
                                    diym.NoticeTxMessageRecursive("SET.KEYBOARD.TAB.SEQUENCE.MEMBER", "FocusFrameAdd");
                                    diym.NoticeTxMessageRecursive("HORIZONTAL.ORDERBOX.DYNAMIC.LOADED", null);
                                }
                            }
                        }
                        else
                            NewDLLContent(container, funcs.FuncList);
                        funcs.Clear();
                    }
                    funcs.Dispose();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads one function into a container. The main form releases its DLL, takes the settings,
        /// loads and is initialized with the returned form. A split panel puts them in its extra,
        /// loads by index and initializes the new form. A tab's current page takes them and is
        /// renamed to name; for the other two kinds name is not used.
        /// </summary>
        private void NewDLLContent(Control container, string name, string dll, string option, modeSymbSync sync, SymbMarket mkt, HTSColorIndex bg, HTSColorIndex fg, object tag)
        {
            if (container is DIYMain diym)
            {
                diym.ReleaseDLLs(false);
                diym.DLL = dll;
                // The placeholder suffix differs per container: "main" here, "splitName-1" or "-2"
                // for panels and "tabName-N" for the 1-based page number.
                diym.OptionParams = DLLString(option, "main");
                diym.SymbSync = sync;
                diym.SymbSyncMarket = mkt;
                diym.BackColorIndex = bg;
                diym.ForeColorIndex = fg;
                diym.Tag = tag;
                TAxForm axform = diym.LoadDLLs(diym.ContextMenuStrip);
                if (axform != null)
                    InitializeDLLContent(axform, diym.BackColorIndex, diym.ForeColorIndex, diym.Tag);
            }
            else if (container is SplitterPanel panel && panel.Parent is TAxSplitContainer sc)
            {
                int idx = (panel == sc.Panel1 ? 1 : 2);
                TAxSplitPanelEx pex = idx == 1 ? sc.Panel1Ex : sc.Panel2Ex;
                if (pex != null)
                {
                    pex.DLL = dll;
                    pex.OptionParams = DLLString(option, $"{sc.Name}-{idx}");
                    pex.SymbSync = sync;
                    pex.SymbSyncMarket = mkt;
                    pex.BackColorIndex = bg;
                    pex.ForeColorIndex = fg;
                    pex.Tag = tag;
                }
                sc.PanelLoadDLL(idx);
                InitializeDLLContent(SplitPanelDiyContent(panel) as TAxForm, bg, fg, tag);
            }
            else if (container is TAxTabControl tab)
            {
                if (tab.CurrentTabPage >= 0 && tab.Pages[tab.CurrentTabPage] is TAxTabPage page)
                {
                    page.Text = name;
                    page.DLL = dll;
                    page.OptionParams = DLLString(option, $"{tab.Name}-{tab.CurrentTabPage + 1}");
                    page.SymbSync = sync;
                    page.SymbSyncMarket = mkt;
                    page.BackColorIndex = bg;
                    page.ForeColorIndex = fg;
                    page.Tag = tag;
                    tab.TabRearrange();
                    tab.RefreshTabPage(tab.CurrentTabPage, false);
                    // onInitialize ==>[Cascade]==> onTabPageSelected will update DLL content color
                }
            }
        }

        /// <summary>
        /// Turns two or more functions into tab pages. The main form or split panel first has its
        /// content released and reset, then gets a new tab. An existing tab has its current page
        /// replaced by the first function, and the rest are inserted after it. Each page takes the
        /// settings with a 1-based page suffix, and page 0 is selected if none is.
        /// </summary>
        private void NewDLLContent(Control container, List<Func> funcs)
        {
            if (funcs == null || funcs.Count < 2)
                return;
            TAxTabControl tab;
            int pageIndex = 0;
            int funcIndex = 0;
            if (container is DIYMain diym)
            {
                diym.ReleaseDLLs(false);
                diym.DLL = string.Empty;
                diym.OptionParams = string.Empty;
                diym.SymbSync = modeSymbSync.None;
                diym.SymbSyncId = string.Empty;
                diym.SymbSyncMarket = SymbMarket.None;
                diym.BackColorIndex = HTSColorIndex.DLG_BACK;
                diym.ForeColorIndex = HTSColorIndex.None;
                diym.Tag = null;
                tab = NewTabControl(diym);
            }
            else if (container is SplitterPanel panel)
            {
                if (panel.Parent is TAxSplitContainer ts)
                {
                    ts.PanelReleaseDLL(panel == ts.Panel1 ? 1 : 2);
                    TAxSplitPanelEx tex = panel == ts.Panel1 ? ts.Panel1Ex : ts.Panel2Ex;
                    if (tex != null)
                    {
                        tex.AxForm = null;
                        tex.DLL = string.Empty;
                        tex.OptionParams = string.Empty;
                        tex.SymbSync = modeSymbSync.None;
                        tex.SymbSyncId = string.Empty;
                        tex.SymbSyncMarket = SymbMarket.None;
                        tex.Font = null;
                        tex.BackColorIndex = HTSColorIndex.DLG_BACK;
                        tex.ForeColorIndex = HTSColorIndex.None;
                        tex.Tag = null;
                    }
                }
                tab = NewTabControl(panel);
            }
            else if (container is TAxTabControl)
            {
                Func func0 = funcs[0];
                if (func0 != null)
                    NewDLLContent(container, func0.Name, func0.DLL, func0.Option, func0.Sync, func0.Mkt, func0.Bg, func0.Fg, func0.SyncEditor);
                tab = container as TAxTabControl;
                pageIndex = tab.CurrentTabPage + 1;
                funcIndex = 1;
            }
            else return;
            // pageIndex advances only for pages actually inserted, so null entries or a failed
            // insert leave no gaps in the placeholder numbering.
            for (; funcIndex < funcs.Count; funcIndex++)
            {
                Func func = funcs[funcIndex];
                if (func != null)
                {
                    TAxTabPage page = tab.InsertPage(pageIndex, func.Name);
                    if (page != null)
                    {
                        page.DLL = func.DLL;
                        page.OptionParams = DLLString(func.Option, $"{tab.Name}-{pageIndex + 1}");
                        page.SymbSync = func.Sync;
                        page.SymbSyncMarket = func.Mkt;
                        page.BackColorIndex = func.Bg;
                        page.ForeColorIndex = func.Fg;
                        page.Tag = func.SyncEditor;
                        pageIndex++;
                    }
                }
            }
            // Select first page content
            if (tab.Pages.Count > 0 && tab.CurrentTabPage < 0)
                tab.SelectTabPage(0);
            // onInitialize ==>[Cascade]==> onTabPageSelected will update DLL content color
        }

        /// <summary>
        /// Applies colours, only where they differ, and the SyncEditor tag to a freshly shown
        /// content form. If the form's actual sync market has a recorded symbol, it sends
        /// SYMB.TRIGGER with "syncId\tsymbol" so the new content starts on the current symbol. A
        /// null form is ignored.
        /// </summary>
        private void InitializeDLLContent(TAxForm axform, HTSColorIndex bg, HTSColorIndex fg, object tag)
        {
            if (axform == null)
                return;
            if (axform.BackColorIndex != bg)
                axform.BackColorIndex = bg;
            if (axform.ForeColorIndex != fg)
                axform.ForeColorIndex = fg;
            axform.Tag = tag;
            // Size ensure redraw
            axform.SetBounds(0, 0, axform.Width - 1, 0, BoundsSpecified.Width);
            axform.SetBounds(0, 0, axform.Width + 1, 0, BoundsSpecified.Width);
            SymbMarket mkt = axform.SyncMarketActually();
            if (mkt != SymbMarket.None && MktSymbol.TryGetValue(mkt, out string symb))
                axform.NoticeTxMessageRecursive("SYMB.TRIGGER", $"{TAxUtility.MarketToSyncId(mkt)}\t{symb}");
        }

        private string DLLString(string value, string misc)
        {
            if (!string.IsNullOrEmpty(value))
            {
                if (value.IndexOf("@Guid@") >= 0)
                    return value.Replace("@Guid@", $"DIY-{misc}-{Guid}");
                else if (value.IndexOf("@Name@") >= 0)
                    return value.Replace("@Name@", $"{Caption}-{misc}");
            }
            return value;
        }

        /// <summary>
        /// Prefixes an option with a unique node name and consumes one counter value: "a=1" gives
        /// "xNodeName=DLL7|a=1", and an empty option gives "xNodeName=DLL7".
        /// </summary>
        private string MakeNodeOption(string option)
        {
            return $"xNodeName={DiyMakeName("DLL")}{(string.IsNullOrEmpty(option) ? "" : $"|{option}")}";
        }

        /// <summary>
        /// Clears the content of the container after confirmation and returns true only when
        /// something was removed. The main form releases its DLL and resets its fields. A split
        /// panel releases by index and resets its extra. A tab's current page is reset, including
        /// its text to the default name, and refreshed, while the tab itself stays.
        /// </summary>
        private bool DelDLLContent(Control container)
        {
            if (container is DIYMain diym)
            {
                if (diym.IsDLLReady() && DelDLLConfirmation("欄框"))
                {
                    diym.ReleaseDLLs(false);
                    diym.DLL = string.Empty;
                    diym.OptionParams = string.Empty;
                    diym.SymbSync = modeSymbSync.None;
                    diym.SymbSyncId = string.Empty;
                    diym.SymbSyncMarket = SymbMarket.None;
                    diym.BackColorIndex = HTSColorIndex.DLG_BACK;
                    diym.ForeColorIndex = HTSColorIndex.None;
                    diym.Tag = null;
                    return true;
                }
            }
            else if (container is SplitterPanel panel)
            {
                // Only a content form counts as deletable here; a panel holding a nested splitter
                // or tab is left untouched and returns false.
                if (SplitPanelDiyContent(panel) is TAxForm && DelDLLConfirmation("欄框"))
                {
                    if (panel.Parent is TAxSplitContainer ts)
                    {
                        ts.PanelReleaseDLL(panel == ts.Panel1 ? 1 : 2);
                        TAxSplitPanelEx tex = panel == ts.Panel1 ? ts.Panel1Ex : ts.Panel2Ex;
                        if (tex != null)
                        {
                            tex.AxForm = null;
                            tex.DLL = string.Empty;
                            tex.OptionParams = string.Empty;
                            tex.SymbSync = modeSymbSync.None;
                            tex.SymbSyncId = string.Empty;
                            tex.SymbSyncMarket = SymbMarket.None;
                            tex.Font = null;
                            tex.BackColorIndex = HTSColorIndex.DLG_BACK;
                            tex.ForeColorIndex = HTSColorIndex.None;
                            tex.Tag = null;
                        }
                    }
                    return true;
                }
            }
            else if (container is TAxTabControl tab)
            {
                if (tab.TabContentForm != null && DelDLLConfirmation("頁欄框"))
                {
                    if (tab.CurrentTabPage >= 0 && tab.Pages[tab.CurrentTabPage] is TAxTabPage page)
                    {
                        page.DLL = string.Empty;
                        page.Text = "未命名";
                        page.OptionParams = string.Empty;
                        page.SymbSync = modeSymbSync.None;
                        page.SymbSyncId = string.Empty;
                        page.SymbSyncMarket = SymbMarket.None;
                        page.Font = null;
                        page.BackColorIndex = HTSColorIndex.DLG_BACK;
                        page.ForeColorIndex = HTSColorIndex.None;
                        page.Tag = null;
                    }
                    tab.RefreshTabPage(tab.CurrentTabPage, false);
                    tab.TabRearrange();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Asks a Yes/No question whose text contains the given kind word and returns true only on
        /// Yes.
        /// </summary>
        private bool DelDLLConfirmation(string kind)
        {
            TAxScreen screen = GetMainScreen();
            string errinfo = $"此{kind}有設定內容，是否確定要刪除？";
            string title = screen.ScreenTitle.TrimEnd();
            return MessageBox.Show(screen.AxisMainWindow, errinfo, title,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes;
        }

        /// <summary>
        /// Stores the container's copy string on the clipboard under the form's private clipboard
        /// format, which GetCopyString reads back.
        /// </summary>
        private void Copy(Control container)
        {
            if (container != null)
            {
                Clipboard.SetData("SuperEVTAVIK+:DIY_COPY_STRING", ToCopyString(container));
            }
        }

        private string ToCopyString(Control container)
        {
            if (container is DIYMain diym)
            {
                TAPreProcess(diym.DLL, diym);
                return $"@DLL@" +
                    $"{diym.DLL}#{diym.OptionParams}#{diym.SymbSync}#{diym.SymbSyncMarket}#{diym.BackColorIndex}#{diym.ForeColorIndex}#{true.Equals(diym.Tag)}";
            }
            else if (container is TAxTabControl tab)
            {
                if (tab.CurrentTabPage >= 0)
                    TAPreProcess(tab.Pages[tab.CurrentTabPage].DLL, tab.TabContentForm);
                string result = $"@TAB@{tab.CurrentTabPage}\n";
                foreach (TAxTabPage page in tab.Pages)
                {
                    result += $"{page.DLL}#{page.OptionParams}#{page.SymbSync}#{page.SymbSyncMarket}#{page.BackColorIndex}#{page.ForeColorIndex}#{true.Equals(page.Tag)}#{page.Text}\n";
                }
                return result;
            }
            else if (container is SplitterPanel panel)
            {
                if (panel.Parent is TAxSplitContainer split)
                {
                    TAxSplitPanelEx pex = panel == split.Panel1 ? split.Panel1Ex : split.Panel2Ex;
                    TAPreProcess(pex.DLL, pex.AxForm);
                    return $"@DLL@" +
                        $"{pex.DLL}#{pex.OptionParams}#{pex.SymbSync}#{pex.SymbSyncMarket}#{pex.BackColorIndex}#{pex.ForeColorIndex}#{true.Equals(pex.Tag)}";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Preprocessing is needed for one specific DLL only: when the container is MFC-hosted and
        /// has a native window, message 2057 is sent with WParam 2 before its content is copied or
        /// saved as a copy. For every other DLL nothing is done.
        /// </summary>
        private void TAPreProcess(string dll, TAxForm container)
        {
            if ("TX_Total.TX_Total.TX_Total".Equals(dll))
            {
                TAxMfcObject obj = container as TAxMfcObject;
                if (obj != null && obj.MfcHWND != IntPtr.Zero)
                    SendMessage(obj.MfcHWND, 2057u, new IntPtr(2), IntPtr.Zero);
            }
        }

        /// <summary>
        /// True when there is nothing to copy: the main form or panel has no DLL, or no tab page
        /// has one. A null or unrecognised container also counts as empty, which keeps Copy
        /// disabled.
        /// </summary>
        private bool IsEmptyCopyContent(Control container)
        {
            if (container is DIYMain diym)
                return string.IsNullOrEmpty(diym.DLL);
            else if (container is TAxTabControl tab)
            {
                foreach (TAxTabPage page in tab.Pages)
                {
                    if (!string.IsNullOrEmpty(page.DLL))
                        return false;
                }
            }
            else if (container is SplitterPanel panel)
            {
                if (panel.Parent is TAxSplitContainer split)
                {
                    TAxSplitPanelEx pex = panel == split.Panel1 ? split.Panel1Ex : split.Panel2Ex;
                    return string.IsNullOrEmpty(pex.DLL);
                }
            }
            return true;
        }

        /// <summary>
        /// Pastes the clipboard copy string, choosing single content or tab content by its prefix
        /// and stripping the five-character prefix. all selects every copied page instead of only
        /// the page current at copy time, and add inserts new pages instead of replacing.
        /// </summary>
        private void Paste(Control container, bool all, bool add)
        {
            string copy = GetCopyString();
            if (copy != null && !string.IsNullOrEmpty(copy))
            {
                if (copy.IndexOf("@DLL@") == 0)
                {
                    PasteDLLContent(container, copy.Substring(5), add);
                }
                else if (copy.IndexOf("@TAB@") == 0)
                {
                    PasteTabContent(container, copy.Substring(5), all, add);
                }
            }
        }

        private string GetCopyString()
        {
            return Clipboard.ContainsData("SuperEVTAVIK+:DIY_COPY_STRING") ? Clipboard.GetData("SuperEVTAVIK+:DIY_COPY_STRING") as string : string.Empty;
        }

        /// <summary>
        /// Single content is pasted under the default page name; without a DLL in the parsed text
        /// nothing happens.
        /// </summary>
        private void PasteDLLContent(Control container, string msg, bool add)
        {
            DLLContentParser(msg, out string name, out string dll, out string option, out modeSymbSync sync, out SymbMarket mkt, out HTSColorIndex bg, out HTSColorIndex fg, out object tag);
            if (!string.IsNullOrEmpty(dll))
                PasteDLLContent(container, "未命名", dll, option, sync, mkt, bg, fg, tag, add);
        }

        /// <summary>
        /// Pastes one content into a container. With add on a main form that already has content,
        /// that content is first wrapped into a new tab, a page is inserted after it and selected,
        /// and loading targets the tab. A panel follows the same path. A tab inserts a new page
        /// when adding over live content; replacing under the default name keeps the page's text.
        /// </summary>
        private void PasteDLLContent(Control container, string name, string dll, string option, modeSymbSync sync, SymbMarket mkt, HTSColorIndex bg, HTSColorIndex fg, object tag, bool add)
        {
            if (container is DIYMain diym)
            {
                if (add && diym.IsDLLReady())
                {
                    // IsDLLReady is also the condition for moving the form's content into the
                    // first page, so NewTabContainer skips the function dialog here even though
                    // NewContent is true.
                    TAxTabControl tab = NewTabContainer(container, true);
                    if (tab != null)
                    {
                        // SelectInterval is set to 0 while the new page is inserted and selected,
                        // and set back to 500 afterwards.
                        tab.SelectInterval = 0;
                        tab.InsertPage(tab.CurrentTabPage + 1, name);
                        tab.SelectTabPage(tab.CurrentTabPage + 1);
                        tab.SelectInterval = 500;
                        container = tab;
                    }
                }
                NewDLLContent(container, name, dll, option, sync, mkt, bg, fg, tag);
            }
            else if (container is TAxTabControl tab)
            {
                if (tab.CurrentTabPage >= 0 && tab.Pages[tab.CurrentTabPage] is TAxTabPage page)
                {
                    if (add && tab.TabContentForm != null)
                    {
                        tab.SelectInterval = 0;
                        tab.InsertPage(tab.CurrentTabPage + 1, name);
                        tab.SelectTabPage(tab.CurrentTabPage + 1);
                        tab.SelectInterval = 500;
                    }
                    else if (name.Equals("未命名"))
                        name = page.Text;
                    NewDLLContent(container, name, dll, option, sync, mkt, bg, fg, tag);
                }
            }
            else if (container is SplitterPanel panel)
            {
                if (add && SplitPanelDiyContent(panel) is TAxForm)
                {
                    TAxTabControl ptab = NewTabContainer(container, true);
                    if (ptab != null)
                    {
                        ptab.SelectInterval = 0;
                        ptab.InsertPage(ptab.CurrentTabPage + 1, name);
                        ptab.SelectTabPage(ptab.CurrentTabPage + 1);
                        ptab.SelectInterval = 500;
                        container = ptab;
                    }
                }
                NewDLLContent(container, name, dll, option, sync, mkt, bg, fg, tag);
            }
        }

        /// <summary>
        /// Reads the copied tab's current index from the first line, −1 if it does not parse, and
        /// splits the rest into lines; a trailing newline leaves an empty final entry. all pastes
        /// every line, and otherwise only the line at that index is pasted, when it is in range.
        /// </summary>
        private void PasteTabContent(Control container, string msg, bool all, bool add)
        {
            int index = StringToInt32(TAxUtility.Parser(ref msg, '\n'), -1);
            string[] contents;
            if ((contents = msg.Split('\n')) == null || contents.Count() <= 0)
                return;
            if (all)
            {
                PasteTabContent(container, contents, add);
                return;
            }
            if (index >= 0 && index < contents.Count())
            {
                DLLContentParser(contents[index], out string name, out string dll, out string option, out modeSymbSync sync, out SymbMarket mkt, out HTSColorIndex bg, out HTSColorIndex fg, out object tag);
                if (!string.IsNullOrEmpty(dll))
                    PasteDLLContent(container, name, dll, option, sync, mkt, bg, fg, tag, add);
            }
        }

        /// <summary>
        /// Pastes several pages. The main form or a panel gets a new tab without the dialog, taking
        /// any existing content into page 1, while a tab is used directly. The first line goes
        /// through PasteDLLContent, so add decides whether it replaces the current page. Later
        /// lines are inserted after the current page in order, and lines the parser rejects are
        /// skipped.
        /// </summary>
        private void PasteTabContent(Control container, string[] data, bool add)
        {
            if (data == null || data.Count() <= 0)
                return;
            TAxTabControl tab = null;
            if (container is DIYMain || container is SplitterPanel)
                tab = NewTabContainer(container, false);
            else if (container is TAxTabControl)
                tab = container as TAxTabControl;
            if (tab == null)
                return;
            if (DLLContentParser(data[0], out string name, out string dll, out string option, out modeSymbSync sync, out SymbMarket mkt, out HTSColorIndex bg, out HTSColorIndex fg, out object tag))
                PasteDLLContent(tab, name, dll, option, sync, mkt, bg, fg, tag, add);
            for (int i = 1, pageIndex = tab.CurrentTabPage + 1; i < data.Count(); i++)
            {
                if (DLLContentParser(data[i], out name, out dll, out option, out sync, out mkt, out bg, out fg, out tag))
                {
                    TAxTabPage page = tab.InsertPage(pageIndex, name);
                    if (page != null)
                    {
                        page.DLL = dll;
                        page.OptionParams = option;
                        page.SymbSync = sync;
                        page.SymbSyncMarket = mkt;
                        page.BackColorIndex = bg;
                        page.ForeColorIndex = fg;
                        page.Tag = tag;
                        pageIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the paste-mode prompt centred over the container on each axis where the container
        /// is larger, then maps the chosen mode to Paste's all/add pair: AddAll (true,true), Add
        /// (false,true), ReplaceAll (true,false), Replace (false,false). Cancelling pastes nothing.
        /// </summary>
        private void PasteChoose(Control container)
        {
            if (container == null || container.Parent == null)
                return;
            PastePrompt prompt;
            if ((prompt = new PastePrompt()) == null)
                return;

            // Locate form on center
            Point pt = container.Parent.PointToScreen(new Point(container.Left, container.Top));
            if (container.Width >= prompt.Width)
                pt.X += ((container.Width - prompt.Width) / 2);
            if (container.Height >= prompt.Height)
                pt.Y += ((container.Height - prompt.Height) / 2);
            prompt.SetBounds(pt.X, pt.Y, 0, 0, BoundsSpecified.Location);

            if (prompt.ShowDialog(GetMainScreen().AxisMainWindow) == DialogResult.OK)
            {
                if (prompt.Paste == PasteMode.AddAll)
                    Paste(container, true, true);
                else if (prompt.Paste == PasteMode.Add)
                    Paste(container, false, true);
                else if (prompt.Paste == PasteMode.ReplaceAll)
                    Paste(container, true, false);
                else if (prompt.Paste == PasteMode.Replace)
                    Paste(container, false, false);
            }
            prompt.Dispose();
        }

        /// <summary>
        /// Saves the current layout with copy preprocessing, then, when the main frame handle is
        /// known and a new guid and name were reserved, copies the XML under the new guid and tells
        /// the frame to open it. SendMessage returns only after the frame has handled the message,
        /// so the ANSI buffer is freed afterwards; WParam 8 carries the command, then WParam 9
        /// follows.
        /// </summary>
        private void CopyNewWhole()
        {
            // Write DIY Screen
            string pathname = WriteDIYScreen(true);
            if (pathname == null || string.IsNullOrEmpty(pathname))
                return;
            IntPtr hMainFrame;
            try
            {
                hMainFrame = new IntPtr(Convert.ToInt32(Pop("HtsAxis.WinHandle")));
            }
            catch
            {
                hMainFrame = IntPtr.Zero;
            }
            if (hMainFrame != IntPtr.Zero && CopyNewGuidName(out string guid, out string name))
            {
                File.Copy(pathname, $"{GetHome}\\user\\{GetName}\\DIY\\{guid}.xml");
                IntPtr olm = Marshal.StringToHGlobalAnsi($"O\t{guid}\t{name}");
                SendMessage(hMainFrame, 2057u, new IntPtr(8), olm);
                Marshal.FreeHGlobal(olm);
                SendMessage(hMainFrame, 2057u, new IntPtr(9), IntPtr.Zero);
            }
        }

        /// <summary>
        /// Reserves a summary entry for a copied layout. It refuses at 30 entries, makes a new Guid
        /// and picks the default name with the lowest unused numeric suffix, then increments Count
        /// and writes the new section. Example: Count 3 with suffixes 1 and 3 taken gives suffix 2
        /// in section DIY4. A missing file or exception returns false.
        /// </summary>
        private bool CopyNewGuidName(out string guid, out string name)
        {
            guid = name = string.Empty;
            string inifile = $"{GetHome}\\user\\{GetName}\\DIY\\summary.ini";
            if (!File.Exists(inifile))
                return false;
            try
            {
                int count;
                IniFile ini = new IniFile(inifile);
                if ((count = StringToInt32(ini.getKeyValue("COMMON", "Count", "0"))) >= 30)
                {
                    MessageBox.Show(this, "進階自訂畫面總數已達上限 30，無法複製成新版面！\r\n請先刪除其它畫面再複製。",
                        Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ini.Dispose();
                    return false;
                }
                // Guid
                guid = System.Guid.NewGuid().ToString();
                // Name
                Dictionary<string, string> names = new Dictionary<string, string>();
                for (int i = 1; i <= count; i++)
                {
                    string item = ini.getKeyValue($"DIY{i}", "Name", "");
                    if (!names.ContainsKey(item))
                        names.Add(item, item);
                }
                for (int i = 1; ; i++)
                {
                    name = $"自訂畫面{i}";
                    if (!names.ContainsKey(name))
                        break;
                }
                names.Clear();
                // Collect Summary
                ini.setKeyValue("COMMON", "Count", (++count).ToString());
                string section = $"DIY{count}";
                ini.setKeyValue(section, "Name", name);
                ini.setKeyValue(section, "Guid", guid);
                ini.Dispose();
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Runs the base setup first, then adds the three sync choices, seeds MktSymbol from
        /// history and loads the function catalog from the tab folder. A failed load leaves
        /// xDocFuncs empty, so the function dialog and FixTabPageName find nothing.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            SyncCombo.Add(new TAxComboItem("0", "各畫面互相連動", HTSMember.Link1));
            SyncCombo.Add(new TAxComboItem("1", "同畫面內部連動", HTSMember.Link1));
            SyncCombo.Add(new TAxComboItem("2", "不接受連動", HTSMember.Link1));
            CollectMktSymbol();
            try
            {
                xDocFuncs.Load($"{GetHome}\\tab\\DIY_FUNCS.XML");
            }
            catch
            {
                // No action
            }
        }

        /// <summary>
        /// A trigger with status 0 is read as a symbol payload and recorded before the base handles
        /// it.
        /// </summary>
        public override void onDllTrigger(ushort Stat, string Data)
        {
            if (Stat == 0)
                CollectMktSymbol(Data);
            base.onDllTrigger(Stat, Data);
        }

        /// <summary>
        /// Both symbol trigger notices update MktSymbol before the base handler sees them.
        /// </summary>
        public override object onNoticeTxMessage(string id, object message)
        {
            if (id.Equals("SYMB.TRIGGER") || id.Equals("SYMB.TRIGGER.FORCE"))
                CollectMktSymbol(message as string);
            return base.onNoticeTxMessage(id, message);
        }

        public override object onMiscNotice(string id, object message)
        {
            if (id.Equals("DIYPLUS.EXECUTE.COMMAND"))
                ExecCommand(message as string);
            else if (id.Equals("DIYPLUS.EXECUTE.DELETE"))
                Store = false;
            else if (FlashContainerCommand(id, message as TAxForm)) // Return value makes FLASH change SplitterPanel size
                return ("@@OK@@");
            else if (id.Equals("FOREIGN.FUTURES.XXX") && !"####".Equals(timerMsg.Tag) && !timerMsg.Enabled)
                timerMsg.Enabled = true;
            return null;
        }

        /// <summary>
        /// A refresh request answered by MainframeReq returns without calling the base handler. A
        /// menu-select message only records the mouse position for ContextMenuWorkable and then
        /// falls through to the base.
        /// </summary>
        public override void onMiscWndProc(ref Message m)
        {
            switch ((uint)m.Msg)
            {
                case MailframeMsg.WM_REFRESH_REQUIRE:
                    if (MainframeReq(ref m))
                        return;
                    break;
                case MailframeMsg.WM_MENU_SELECT:
                    MousePos.X = (int)System.Windows.Forms.Control.MousePosition.X;
                    MousePos.Y = (int)System.Windows.Forms.Control.MousePosition.Y;
                    break;
            }
            base.onMiscWndProc(ref m);
        }

        /// <summary>
        /// The layout is saved after the base close handling, unless a delete notice cleared Store.
        /// </summary>
        public override void onFrameClosed()
        {
            base.onFrameClosed();
            if (Store)
                WriteDIYScreen();
        }

        /// <summary>
        /// Releases the prompt font after the base disposal.
        /// </summary>
        public override void onTxDispose()
        {
            base.onTxDispose();
            if (PPFont != null)
                PPFont.Dispose();
        }

        /// <summary>
        /// Shared Paint handler for the form, its split panels and tab controls: it paints the hint
        /// over the sender's whole client area. Drawing exceptions are swallowed.
        /// </summary>
        private void DIYMain_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Control object_sender = sender as Control;
                if (object_sender != null)
                    PrintPrompt(e.Graphics, new RectangleF(0.0f, 0.0f, object_sender.Width, object_sender.Height));
            }
            catch
            {
                // do nothing
            }
        }

        /// <summary>
        /// Shows a hand cursor over the empty containers that respond to a left click.
        /// </summary>
        private void DIYMain_MouseEnter(object sender, EventArgs e)
        {
            Control object_sender = sender as Control;
            if (object_sender != null)
                object_sender.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Restores the default cursor when the mouse leaves one of those containers.
        /// </summary>
        private void DIYMain_MouseLeave(object sender, EventArgs e)
        {
            Control object_sender = sender as Control;
            if (object_sender != null)
                object_sender.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Prepares the menu each time it opens: records OwnMenu and cancels when
        /// ContextMenuWorkable refuses. Tab delete and rename are enabled only when the nearest
        /// container is a tab, and the name box shows Caption. The sync combo is disabled when the
        /// menu opened on a container itself, with no content form under it. Copy needs content,
        /// and paste needs clipboard data. The sync-group items are always hidden.
        /// </summary>
        private void spMenu_Opening(object sender, CancelEventArgs e)
        {
            ContextMenuStrip menu = sender as ContextMenuStrip;
            if (menu != null)
            {
                OwnMenu = menu.SourceControl;
                if (!ContextMenuWorkable(DiyOwner(OwnMenu, DiyComponent.Form))) // 小於高度時不允許
                {
                    e.Cancel = true;
                    return;
                }
                if (menu.Items[miTab.Name] is ToolStripMenuItem miTabG)
                {
                    if (miTabG.DropDownItems[miDelTab.Name] is ToolStripMenuItem miDelTabItem)
                        miDelTabItem.Enabled = DiyOwner(OwnMenu, DiyComponent.SplitPanel | DiyComponent.Tab | DiyComponent.MainForm) is TAxTabControl;
                    if (miTabG.DropDownItems[miReTab.Name] is ToolStripMenuItem miReTabItem)
                        miReTabItem.Enabled = DiyOwner(OwnMenu, DiyComponent.SplitPanel | DiyComponent.Tab | DiyComponent.MainForm) is TAxTabControl;
                }
                if (menu.Items[miNameText.Name] is ToolStripTextBox miNameTextItem)
                    miNameTextItem.Text = Caption;
                if (menu.Items[miSyncCombo.Name] is ToolStripComboBox miSyncComboItem)
                {
                    if (OwnMenu is SplitterPanel || OwnMenu is TAxTabControl || OwnMenu is DIYMain)
                        miSyncComboItem.Enabled = false;
                    else
                        TSMenuItemSymbSync(miSyncComboItem, DiyOwner(OwnMenu, DiyComponent.Form) as TAxForm);
                }
                if (menu.Items[miCopy.Name] is ToolStripMenuItem miCopyItem)
                    miCopyItem.Enabled = !IsEmptyCopyContent(DiyOwner(OwnMenu, DiyComponent.SplitPanel | DiyComponent.Tab | DiyComponent.MainForm));
                if (menu.Items[miPaste.Name] is ToolStripMenuItem miPasteItem)
                    miPasteItem.Enabled = !string.IsNullOrEmpty(GetCopyString());
                if (menu.Items[miPasteChoose.Name] is ToolStripMenuItem miPasteChooseItem)
                    miPasteChooseItem.Enabled = !string.IsNullOrEmpty(GetCopyString());
                menu.Items[miSetSyncGroup.Name].Visible = false;
                menu.Items[miDelSyncGroup.Name].Visible = false;
                menu.Items[separatorSyncGroup.Name].Visible = false;
            }
        }

        /// <summary>
        /// Splits the nearest panel or main form top-to-bottom into two; the other split handlers
        /// differ only in orientation and in asking for three panels.
        /// </summary>
        private void miHorizontal_Click(object sender, EventArgs e)
        {
            NewSplitContainer(DiyOwner(OwnMenu, DiyComponent.SplitPanel | DiyComponent.MainForm), Orientation.Horizontal);
        }

        private void miHorizontal3_Click(object sender, EventArgs e)
        {
            NewSplitContainer(DiyOwner(OwnMenu, DiyComponent.SplitPanel | DiyComponent.MainForm), Orientation.Horizontal, true);
        }

        private void miVertical_Click(object sender, EventArgs e)
        {
            NewSplitContainer(DiyOwner(OwnMenu, DiyComponent.SplitPanel | DiyComponent.MainForm), Orientation.Vertical);
        }

        private void miVertical3_Click(object sender, EventArgs e)
        {
            NewSplitContainer(DiyOwner(OwnMenu, DiyComponent.SplitPanel | DiyComponent.MainForm), Orientation.Vertical, true);
        }

        /// <summary>
        /// Removes the splitter holding the nearest split panel; on the bare main form no panel is
        /// found and nothing happens.
        /// </summary>
        private void miDel_Click(object sender, EventArgs e)
        {
            DelSplitContainer(DiyOwner(OwnMenu, DiyComponent.SplitPanel) as SplitterPanel);
        }

        /// <summary>
        /// The nearest container may itself be a tab, in which case a page is added after its
        /// current page instead of a new tab being created.
        /// </summary>
        private void miAddTab_Click(object sender, EventArgs e)
        {
            NewTabContainer(DiyOwner(OwnMenu, DiyComponent.SplitPanel | DiyComponent.Tab | DiyComponent.MainForm));
        }

        /// <summary>
        /// Only the Tab flag is asked for, so the walk skips panels and forms and finds a tab even
        /// from content inside it.
        /// </summary>
        private void miDelTab_Click(object sender, EventArgs e)
        {
            DelTabContainer(DiyOwner(OwnMenu, DiyComponent.Tab) as TAxTabControl);
        }

        private void miReTab_Click(object sender, EventArgs e)
        {
            RenameTabContainerPage(DiyOwner(OwnMenu, DiyComponent.Tab) as TAxTabControl);
        }

        /// <summary>
        /// A left click on an empty area opens the function dialog for the nearest panel, tab or
        /// main form, unless CanNewDLL rules out the tab's top-right corner.
        /// </summary>
        private void DIYMain_Click(object sender, EventArgs e)
        {
            if (CanNewDLL(sender as Control))
                NewDLLContent(DiyOwner(sender as Control, DiyComponent.SplitPanel | DiyComponent.Tab | DiyComponent.MainForm));
        }

        /// <summary>
        /// Same target search as a left click, but without the corner exclusion.
        /// </summary>
        private void miSetContent_Click(object sender, EventArgs e)
        {
            NewDLLContent(DiyOwner(OwnMenu, DiyComponent.SplitPanel | DiyComponent.Tab | DiyComponent.MainForm));
        }

        private void miDelContent_Click(object sender, EventArgs e)
        {
            DelDLLContent(DiyOwner(OwnMenu, DiyComponent.SplitPanel | DiyComponent.Tab | DiyComponent.MainForm));
        }

        private void miNameText_LostFocus(object sender, EventArgs e)
        {
            ManualRename(sender as ToolStripTextBox);
        }

        /// <summary>
        /// Changes made while the combo is being filled carry the "Initialize" Tag and are ignored.
        /// The Form flag makes the walk stop at the content form first, and
        /// TSMenuItemSymbSyncChanged climbs from there.
        /// </summary>
        private void miSyncCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ToolStripComboBox combo && !"Initialize".Equals(combo.Tag))
                TSMenuItemSymbSyncChanged(combo, DiyOwner(OwnMenu, DiyComponent.SplitPanel | DiyComponent.Tab | DiyComponent.Form));
        }

        private void miCopy_Click(object sender, EventArgs e)
        {
            Copy(DiyOwner(OwnMenu, DiyComponent.SplitPanel | DiyComponent.Tab | DiyComponent.MainForm));
        }

        /// <summary>
        /// Plain paste adds rather than replaces and takes only the page that was current at copy
        /// time.
        /// </summary>
        private void miPaste_Click(object sender, EventArgs e)
        {
            Paste(DiyOwner(OwnMenu, DiyComponent.SplitPanel | DiyComponent.Tab | DiyComponent.MainForm), false, true);
        }

        private void miPasteChoose_Click(object sender, EventArgs e)
        {
            PasteChoose(DiyOwner(OwnMenu, DiyComponent.SplitPanel | DiyComponent.Tab | DiyComponent.MainForm));
        }

        private void miCopyNewWhole_Click(object sender, EventArgs e)
        {
            CopyNewWhole();
        }

        /// <summary>
        /// One-shot: it stops itself, relays the tab handed over by Transfer and refreshes its
        /// current page, then clears the hand-off slot.
        /// </summary>
        private void timerTabRefresh_Tick(object sender, EventArgs e)
        {
            timerTabRefresh.Enabled = false;
            TAxTabControl tab = timerTabRefresh.Tag as TAxTabControl;
            if (tab != null && tab.CurrentTabPage >= 0)
            {
                tab.TabRearrange();
                tab.RefreshTabPage(tab.CurrentTabPage);
            }
            timerTabRefresh.Tag = null;
        }

        /// <summary>
        /// When a page is shown, its colours, SyncEditor tag and the market's last symbol are
        /// applied to the tab's content form, which is then added to the keyboard focus sequence
        /// and sent the order-box notice.
        /// </summary>
        private void Tab_onTabPageSelected(object sender, int no)
        {
            TAxTabControl tab = sender as TAxTabControl;
            if (tab != null && no >= 0)
            {
                TAxTabPage page = tab.Pages[no];
                if (page != null && tab.TabContentForm != null)
                {
                    InitializeDLLContent(tab.TabContentForm, page.BackColorIndex, page.ForeColorIndex, page.Tag);
                    tab.TabContentForm.NoticeTxMessageRecursive("SET.KEYBOARD.TAB.SEQUENCE.MEMBER", "FocusFrameAdd");
                    tab.TabContentForm.NoticeTxMessageRecursive("HORIZONTAL.ORDERBOX.DYNAMIC.LOADED", null);
                }
            }
        }

        /// <summary>
        /// Before a page switch, the outgoing content is taken out of the keyboard focus sequence;
        /// the selected handler adds the new content back.
        /// </summary>
        private void Tab_onTabPageBeforeSelected(object sender, MouseClickArgs e)
        {
            TAxTabControl tab = sender as TAxTabControl;
            if (tab != null && tab.TabContentForm != null)
            {
                tab.TabContentForm.NoticeTxMessageRecursive("SET.KEYBOARD.TAB.SEQUENCE.MEMBER", "FocusFrameRemove");
            }
        }

        /// <summary>
        /// One-shot: it stops itself and applies the bound saved by ReadDIYScreen to the frame.
        /// </summary>
        private void timerBound_Tick(object sender, EventArgs e)
        {
            timerBound.Enabled = false;
            SetFramePosition(timerBound.Tag as string);
        }

        /// <summary>
        /// The "####" Tag is set and the timer stopped before the modal message, so notices
        /// arriving while it is open cannot arm the warning again.
        /// </summary>
        private void timerMsg_Tick(object sender, EventArgs e)
        {
            timerMsg.Tag = "####";
            timerMsg.Enabled = false;
            MessageBox.Show(this, $"進階自訂[{Caption}]內包含外期功能畫面，請重新登入並[啟用]外期交易，始可正常顯示！",
                GetMainScreen().ScreenTitle.TrimEnd(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Disposes the designer container that owns the menu and timers, then lets the base class
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer parts: the context menu with its split and tab submenus, the content
        /// items, the name box, the sync combo and the copy/paste items, plus the three timers at
        /// 5, 1 and 1000 ms. It also wires the form to spMenu and the shared Paint, Click and mouse
        /// handlers. spMenu_Opening looks items up by their Name values, and the two sync-group
        /// items have no Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            spMenu = new System.Windows.Forms.ContextMenuStrip(components);
            miNew = new System.Windows.Forms.ToolStripMenuItem();
            miHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            miHorizontal3 = new System.Windows.Forms.ToolStripMenuItem();
            miVertical = new System.Windows.Forms.ToolStripMenuItem();
            miVertical3 = new System.Windows.Forms.ToolStripMenuItem();
            miDel = new System.Windows.Forms.ToolStripMenuItem();
            miTab = new System.Windows.Forms.ToolStripMenuItem();
            miAddTab = new System.Windows.Forms.ToolStripMenuItem();
            miDelTab = new System.Windows.Forms.ToolStripMenuItem();
            miReTab = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            miSetContent = new System.Windows.Forms.ToolStripMenuItem();
            miDelContent = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            miSetSyncGroup = new System.Windows.Forms.ToolStripMenuItem();
            miDelSyncGroup = new System.Windows.Forms.ToolStripMenuItem();
            separatorSyncGroup = new System.Windows.Forms.ToolStripSeparator();
            miNameText = new System.Windows.Forms.ToolStripTextBox();
            miSyncCombo = new System.Windows.Forms.ToolStripComboBox();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            miCopy = new System.Windows.Forms.ToolStripMenuItem();
            miCopyNewWhole = new System.Windows.Forms.ToolStripMenuItem();
            miPaste = new System.Windows.Forms.ToolStripMenuItem();
            miPasteChoose = new System.Windows.Forms.ToolStripMenuItem();
            timerTabRefresh = new System.Windows.Forms.Timer(components);
            timerBound = new System.Windows.Forms.Timer(components);
            timerMsg = new System.Windows.Forms.Timer(components);
            spMenu.SuspendLayout();
            SuspendLayout();
            // 
            // spMenu
            // 
            spMenu.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            spMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { miNew, miDel, miTab, toolStripSeparator1, miSetContent, miDelContent, toolStripSeparator2, miSetSyncGroup, miDelSyncGroup, separatorSyncGroup, miNameText, miSyncCombo, toolStripSeparator4, miCopy, miCopyNewWhole, miPaste, miPasteChoose });
            spMenu.Name = "spMenu";
            spMenu.Size = new System.Drawing.Size(191, 352);
            spMenu.Opening += spMenu_Opening;
            // 
            // miNew
            // 
            miNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { miHorizontal, miHorizontal3, miVertical, miVertical3 });
            miNew.Name = "miNew";
            miNew.Size = new System.Drawing.Size(190, 24);
            miNew.Text = "分割欄框";
            // 
            // miHorizontal
            // 
            miHorizontal.Image = DIYPlus.Properties.Resources.hor_menu;
            miHorizontal.Name = "miHorizontal";
            miHorizontal.Size = new System.Drawing.Size(153, 24);
            miHorizontal.Text = "水平分割";
            miHorizontal.Click += miHorizontal_Click;
            // 
            // miHorizontal3
            // 
            miHorizontal3.Image = DIYPlus.Properties.Resources.hor3_menu;
            miHorizontal3.Name = "miHorizontal3";
            miHorizontal3.Size = new System.Drawing.Size(153, 24);
            miHorizontal3.Text = "水平三分割";
            miHorizontal3.Click += miHorizontal3_Click;
            // 
            // miVertical
            // 
            miVertical.Image = DIYPlus.Properties.Resources.ver_menu;
            miVertical.Name = "miVertical";
            miVertical.Size = new System.Drawing.Size(153, 24);
            miVertical.Text = "垂直分割";
            miVertical.Click += miVertical_Click;
            // 
            // miVertical3
            // 
            miVertical3.Image = DIYPlus.Properties.Resources.ver3_menu;
            miVertical3.Name = "miVertical3";
            miVertical3.Size = new System.Drawing.Size(153, 24);
            miVertical3.Text = "垂直三分割";
            miVertical3.Click += miVertical3_Click;
            // 
            // miDel
            // 
            miDel.Image = DIYPlus.Properties.Resources.del_menu;
            miDel.Name = "miDel";
            miDel.Size = new System.Drawing.Size(190, 24);
            miDel.Text = "移除欄框";
            miDel.Click += miDel_Click;
            // 
            // miTab
            // 
            miTab.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { miAddTab, miDelTab, miReTab });
            miTab.Name = "miTab";
            miTab.Size = new System.Drawing.Size(190, 24);
            miTab.Text = "頁籤管理";
            // 
            // miAddTab
            // 
            miAddTab.Image = DIYPlus.Properties.Resources.new_tab;
            miAddTab.Name = "miAddTab";
            miAddTab.Size = new System.Drawing.Size(147, 24);
            miAddTab.Text = "新增頁籤";
            miAddTab.Click += miAddTab_Click;
            // 
            // miDelTab
            // 
            miDelTab.Image = DIYPlus.Properties.Resources.del_tab;
            miDelTab.Name = "miDelTab";
            miDelTab.Size = new System.Drawing.Size(147, 24);
            miDelTab.Text = "刪除頁籤";
            miDelTab.Click += miDelTab_Click;
            // 
            // miReTab
            // 
            miReTab.Image = DIYPlus.Properties.Resources.rename;
            miReTab.Name = "miReTab";
            miReTab.Size = new System.Drawing.Size(147, 24);
            miReTab.Text = "重新命名...";
            miReTab.Click += miReTab_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // miSetContent
            // 
            miSetContent.Image = DIYPlus.Properties.Resources.set_menu;
            miSetContent.Name = "miSetContent";
            miSetContent.Size = new System.Drawing.Size(190, 24);
            miSetContent.Text = "設定欄框內容...";
            miSetContent.Click += miSetContent_Click;
            // 
            // miDelContent
            // 
            miDelContent.Image = DIYPlus.Properties.Resources.del_content;
            miDelContent.Name = "miDelContent";
            miDelContent.Size = new System.Drawing.Size(190, 24);
            miDelContent.Text = "刪除欄框內容";
            miDelContent.Click += miDelContent_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(187, 6);
            // 
            // miSetSyncGroup
            // 
            miSetSyncGroup.Name = "miSetSyncGroup";
            miSetSyncGroup.Size = new System.Drawing.Size(190, 24);
            miSetSyncGroup.Text = "設定同步欄框...";
            // 
            // miDelSyncGroup
            // 
            miDelSyncGroup.Name = "miDelSyncGroup";
            miDelSyncGroup.Size = new System.Drawing.Size(190, 24);
            miDelSyncGroup.Text = "解除同步欄框";
            // 
            // separatorSyncGroup
            // 
            separatorSyncGroup.Name = "separatorSyncGroup";
            separatorSyncGroup.Size = new System.Drawing.Size(187, 6);
            // 
            // miNameText
            // 
            miNameText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            miNameText.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            miNameText.Name = "miNameText";
            miNameText.Size = new System.Drawing.Size(100, 27);
            miNameText.ToolTipText = "重新命名面板名稱";
            // 
            // miSyncCombo
            // 
            miSyncCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            miSyncCombo.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            miSyncCombo.Name = "miSyncCombo";
            miSyncCombo.Size = new System.Drawing.Size(130, 27);
            miSyncCombo.SelectedIndexChanged += miSyncCombo_SelectedIndexChanged;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(187, 6);
            // 
            // miCopy
            // 
            miCopy.Name = "miCopy";
            miCopy.Size = new System.Drawing.Size(190, 24);
            miCopy.Text = "複製";
            miCopy.Click += miCopy_Click;
            // 
            // miCopyNewWhole
            // 
            miCopyNewWhole.Name = "miCopyNewWhole";
            miCopyNewWhole.Size = new System.Drawing.Size(190, 24);
            miCopyNewWhole.Text = "複製成新頁面";
            miCopyNewWhole.Click += miCopyNewWhole_Click;
            // 
            // miPaste
            // 
            miPaste.Name = "miPaste";
            miPaste.Size = new System.Drawing.Size(190, 24);
            miPaste.Text = "貼上";
            miPaste.Click += miPaste_Click;
            // 
            // miPasteChoose
            // 
            miPasteChoose.Name = "miPasteChoose";
            miPasteChoose.Size = new System.Drawing.Size(190, 24);
            miPasteChoose.Text = "選擇性貼上...";
            miPasteChoose.Click += miPasteChoose_Click;
            // 
            // timerTabRefresh
            // 
            timerTabRefresh.Interval = 5;
            timerTabRefresh.Tick += timerTabRefresh_Tick;
            // 
            // timerBound
            // 
            timerBound.Interval = 1;
            timerBound.Tick += timerBound_Tick;
            // 
            // timerMsg
            // 
            timerMsg.Interval = 1000;
            timerMsg.Tick += timerMsg_Tick;
            // 
            // DIYMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ContextMenuStrip = spMenu;
            Cursor = System.Windows.Forms.Cursors.Default;
            Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            Name = "DIYMain";
            Size = new System.Drawing.Size(504, 208);
            SymbSyncMarket = TorneNex.SymbMarket.Dynamic;
            Click += DIYMain_Click;
            Paint += DIYMain_Paint;
            MouseEnter += DIYMain_MouseEnter;
            MouseLeave += DIYMain_MouseLeave;
            spMenu.ResumeLayout(false);
            spMenu.PerformLayout();
            ResumeLayout(false);
        }
    }
}
