/*
 * Drives keyboard focus through registered controls in ascending order of an integer sequence
 * number, moving on when Enter is pressed and wrapping at both ends. Map holds number-to-control
 * pairs, Seq holds the same numbers kept sorted, and CurrentTabSeq is a position in Seq that
 * Ctrl_Enter, TabSeqOperate and BoundTestFirst all update. Registering a control attaches Enter
 * and KeyDown handlers to the control chosen by CanFocusObj, which for a TAxForm container is its
 * lowest-TabIndex focusable child, and every removal path detaches them again. Insert and Delete
 * shift later numbers by one across Map, Kept and Seq together so the three stay consistent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace TorneNex
{
    internal class TabSeqOperator
    {
        /// <summary>
        /// Sequence number to registered control; the value may be a TAxForm whose child actually
        /// receives focus.
        /// </summary>
        private readonly Dictionary<int, Control> Map = new Dictionary<int, Control>();
        /// <summary>
        /// The keys of Map in ascending order; Set re-sorts it after each addition, and
        /// CurrentTabSeq indexes into it.
        /// </summary>
        private readonly List<int> Seq = new List<int>();

        /// <summary>
        /// An index into Seq, not a sequence number; -1, set by the constructor, means no current
        /// position.
        /// </summary>
        public int CurrentTabSeq { get; set; }
        public Control CurrentControl
        {
            get
            {
                Control _ctrl;
                // Out-of-range positions, including the initial -1, yield null rather than
                // throwing.
                if ((CurrentTabSeq < 0) || (CurrentTabSeq >= Seq.Count) || !Map.TryGetValue(Seq[CurrentTabSeq], out _ctrl))
                {
                    return null;
                }
                else
                {
                    return _ctrl;
                }
            }
        }
        public int Count
        {
            get
            {
                if (Seq == null)
                {
                    return 0;
                }
                else
                {
                    return Seq.Count;
                }
            }
        }

        public TabSeqOperator()
        {
            CurrentTabSeq = -1;
        }

        /// <summary>
        /// Keeps CurrentTabSeq in step when focus arrives by mouse or the Tab key rather than
        /// through TabSeqOperate.
        /// </summary>
        private void Ctrl_Enter(object sender, EventArgs e)
        {
            Control Ctrl = sender as Control;
            if (Ctrl != null)
            {
                int _csssqno = SeqNo(Ctrl);
                // The handler may sit on a child that CanFocusObj picked inside a registered
                // TAxForm, so the immediate parent is looked up when the control itself is not
                // registered.
                if (_csssqno < 0)
                {
                    _csssqno = SeqNo(Ctrl.Parent);
                }
                // Converts the sequence number to its position in Seq; nothing changes if neither
                // the control nor its parent is registered.
                int _sq = SeqNo(_csssqno);
                if (_sq >= 0)
                {
                    CurrentTabSeq = _sq;
                }
            }
        }

        private void Ctrl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TabSeqOperate(TabMode.Next);
            }
        }

        /// <summary>
        /// Chooses the control that should take focus for a registered entry, or null if none can.
        /// </summary>
        private Control CanFocusObj(Control obj)
        {
            TAxForm _form = obj as TAxForm;
            // For a non-empty TAxForm, the lowest TabIndex among visible, enabled, focusable
            // TabStop children wins; on equal TabIndex the first child enumerated is kept because
            // the test is strictly less-than.
            if ((_form != null) && (_form.Controls.Count > 0))
            {
                Control _base = null;
                foreach (Control _ctrl in _form.Controls)
                {
                    if (_base == null)
                    {
                        if (_ctrl.Visible && _ctrl.Enabled && _ctrl.CanFocus && _ctrl.TabStop)
                        {
                            _base = _ctrl;
                        }
                    }
                    else if (_ctrl.Visible && _ctrl.Enabled && _ctrl.CanFocus && _ctrl.TabStop)
                    {
                        if (_ctrl.TabIndex < _base.TabIndex)
                        {
                            _base = _ctrl;
                        }
                    }
                }
                return _base;
            }
            else
            {
                // Any other control, or a TAxForm with no children, stands for itself, and TabStop
                // is not checked here.
                if (obj.Visible && obj.Enabled && obj.CanFocus)
                {
                    return obj;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Finds the control whose handlers should be detached, using only TabStop and TabIndex so
        /// the choice does not depend on the current visibility, enabled state or CanFocus.
        /// </summary>
        private Control WorkObj(Control obj)
        {
            TAxForm _form = obj as TAxForm;
            if ((_form != null) && (_form.Controls.Count > 0))
            {
                Control _base = null;
                foreach (Control _ctrl in _form.Controls)
                {
                    if (_base == null)
                    {
                        if (_ctrl.TabStop)
                        {
                            _base = _ctrl;
                        }
                    }
                    else if (_ctrl.TabStop)
                    {
                        if (_ctrl.TabIndex < _base.TabIndex)
                        {
                            _base = _ctrl;
                        }
                    }
                }
                return _base;
            }
            else
            {
                return obj;
            }
        }

        /// <summary>
        /// Registers ctrl under seqno; re-registering the same control under the same number does
        /// nothing.
        /// </summary>
        public void Set(int seqno, Control ctrl)
        {
            Control _ctrl;
            if (Map.TryGetValue(seqno, out _ctrl))
            {
                if (_ctrl != ctrl)
                {
                    // Replacing an entry detaches the old control's handlers and attaches the new
                    // one's; Seq is untouched because the number already exists.
                    Control _old = WorkObj(_ctrl);
                    if (_old != null)
                    {
                        try
                        {
                            _old.Enter -= Ctrl_Enter;
                            _old.KeyDown -= Ctrl_KeyDown;
                        }
                        catch
                        {
                        }
                    }
                    Control _new = CanFocusObj(ctrl);
                    if (_new != null)
                    {
                        _new.Enter += Ctrl_Enter;
                        _new.KeyDown += Ctrl_KeyDown;
                    }
                    Map[seqno] = ctrl;
                }
            }
            else
            {
                // Handlers are attached only when CanFocusObj finds a target, but the entry is
                // recorded either way, so TabSeqOperate can still skip over it later.
                Control _new = CanFocusObj(ctrl);
                if (_new != null)
                {
                    _new.Enter += Ctrl_Enter;
                    _new.KeyDown += Ctrl_KeyDown;
                }
                Map.Add(seqno, ctrl);
                Seq.Add(seqno);
                // Keeps Seq ascending, e.g. Seq [10, 30] after Set(20, c) becomes [10, 20, 30];
                // CurrentTabSeq is not adjusted, so an addition below it shifts which entry it
                // points at.
                Seq.Sort((x, y) =>
                {
                    return (x - y);
                });
            }
        }

        /// <summary>
        /// Unregisters by number; an unknown number is ignored.
        /// </summary>
        public void Remove(int seqno)
        {
            Control _ctrl;
            if (Map.TryGetValue(seqno, out _ctrl))
            {
                Control _old = WorkObj(_ctrl);
                if (_old != null)
                {
                    try
                    {
                        _old.Enter -= Ctrl_Enter;
                        _old.KeyDown -= Ctrl_KeyDown;
                    }
                    catch
                    {
                    }
                }
                Map.Remove(seqno);
                // Sequence numbers are unique keys, so at most one Seq entry matches and the loop
                // stops at it.
                for (int i = 0; i < Seq.Count; i++)
                {
                    if (Seq[i] == seqno)
                    {
                        Seq.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Unregisters by control, finding its number with the reverse lookup, which returns -1
        /// when it is absent, so only non-negative numbers can be removed this way.
        /// </summary>
        public void Remove(Control ctrl)
        {
            int _seqno = SeqNo(ctrl);
            if (_seqno >= 0)
            {
                Control _old = WorkObj(ctrl);
                if (_old != null)
                {
                    try
                    {
                        _old.Enter -= Ctrl_Enter;
                        _old.KeyDown -= Ctrl_KeyDown;
                    }
                    catch
                    {
                    }
                }
                Map.Remove(_seqno);
                for (int i = 0; i < Seq.Count; i++)
                {
                    if (Seq[i] == _seqno)
                    {
                        Seq.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Linear reverse lookup over Map returning the first number mapped to ctrl, or -1 for null
        /// or unregistered controls.
        /// </summary>
        private int SeqNo(Control ctrl)
        {
            if (ctrl != null)
            {
                foreach (KeyValuePair<int, Control> pair in Map)
                {
                    if (pair.Value == ctrl)
                    {
                        return pair.Key;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Translates a sequence number into its position in Seq, or -1 when it is negative or
        /// absent.
        /// </summary>
        private int SeqNo(int seqno)
        {
            if (seqno >= 0)
            {
                for (int i = 0; i < Seq.Count; i++)
                {
                    if (Seq[i] == seqno)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Swaps the control behind an existing number without touching Seq; a null ctrl or an
        /// unknown number does nothing.
        /// </summary>
        public void Change(int seqno, Control ctrl)
        {
            Control _ctrl;
            if ((ctrl != null) && Map.TryGetValue(seqno, out _ctrl))
            {
                Control _old = WorkObj(_ctrl);
                if (_old != null)
                {
                    try
                    {
                        _old.Enter -= Ctrl_Enter;
                        _old.KeyDown -= Ctrl_KeyDown;
                    }
                    catch
                    {
                    }
                }
                Control _new = CanFocusObj(ctrl);
                if (_new != null)
                {
                    _new.Enter += Ctrl_Enter;
                    _new.KeyDown += Ctrl_KeyDown;
                    // Focus is carried over so that swapping the control under the focused entry
                    // leaves the user on the replacement.
                    if ((_old != null) && _old.Focused)
                    {
                        _new.Focus();
                    }
                }
                Map[seqno] = ctrl;
            }
        }

        //暫代成員: 記住 seqno 原來的成員, 由 ctrl 接手 (嵌入的面板); Restore 放回原成員
        private readonly Dictionary<int, Control> Kept = new Dictionary<int, Control>();
        /// <summary>
        /// The original control is stored only on the first substitution, so after Remember(5, a)
        /// then Remember(5, b), Restore(5, …) brings back the control that held 5 before a.
        /// </summary>
        public void Remember(int seqno, Control ctrl)
        {
            Control _ctrl;
            if (Map.TryGetValue(seqno, out _ctrl) && _ctrl != ctrl && !Kept.ContainsKey(seqno)) Kept.Add(seqno, _ctrl);
            Set(seqno, ctrl);
        }
        /// <summary>
        /// With a kept original it is put back via Set; otherwise the number is dropped, but only
        /// if ctrl is the control currently registered under it.
        /// </summary>
        public void Restore(int seqno, Control ctrl)
        {
            Control _ctrl;
            if (Kept.TryGetValue(seqno, out _ctrl)) { Kept.Remove(seqno); Set(seqno, _ctrl); }
            else if (SeqNo(ctrl) == seqno) Remove(seqno);
        }

        //加入成員: seqno 起的成員往後調一號
        public void Insert(int seqno, Control ctrl)
        {
            // Shift first so seqno is free, e.g. with numbers 1, 2, 3, Insert(2, c) moves 2 and 3
            // to 3 and 4 and then registers c as 2.
            Renumber(seqno, 1);
            Set(seqno, ctrl);
        }

        //移出成員: 其後的成員往前調一號
        public void Delete(int seqno, Control ctrl)
        {
            // A given ctrl decides the number and seqno is ignored; if that ctrl is not registered
            // nothing is deleted.
            int _seqno = (ctrl != null) ? SeqNo(ctrl) : seqno;
            if (_seqno < 0)
            {
                return;
            }
            Remove(_seqno);
            // Closes the gap, e.g. numbers 1, 2, 3 after deleting 2 become 1, 2 with the old 3 now
            // 2.
            Renumber(_seqno + 1, -1);
        }

        /// <summary>
        /// Shifts every number at or above from by step in all three collections; ascending order
        /// in Seq holds because the whole upper run moves together past a gap left by Insert or
        /// Delete. CurrentTabSeq is a position and is not changed.
        /// </summary>
        private void Renumber(int from, int step)
        {
            Renumber(Map, from, step);
            Renumber(Kept, from, step);
            for (int i = 0; i < Seq.Count; i++)
            {
                if (Seq[i] >= from)
                {
                    Seq[i] += step;
                }
            }
        }

        private static void Renumber(Dictionary<int, Control> map, int from, int step)
        {
            // Entries are collected, all removed, then re-added, because the dictionary cannot be
            // changed while enumerated and shifting 2 to 3 in place would overwrite a 3 not yet
            // moved.
            List<KeyValuePair<int, Control>> moved = new List<KeyValuePair<int, Control>>();
            foreach (KeyValuePair<int, Control> pair in map)
            {
                if (pair.Key >= from)
                {
                    moved.Add(pair);
                }
            }
            foreach (KeyValuePair<int, Control> pair in moved)
            {
                map.Remove(pair.Key);
            }
            foreach (KeyValuePair<int, Control> pair in moved)
            {
                map[pair.Key + step] = pair.Value;
            }
        }

        /// <summary>
        /// Does nothing when no control is registered; Set mode also needs either ctrl or a
        /// non-negative seqno.
        /// </summary>
        public void TabSeqOperate(TabMode mode, Control ctrl = null, int seqno = -1)
        {
            if (Seq.Count > 0)
            {
                if (mode == TabMode.Set)
                {
                    if (ctrl != null)
                    {
                        // Control to sequence number to position; CurrentTabSeq changes only if
                        // the entry has a focusable target.
                        int _sn = SeqNo(SeqNo(ctrl));
                        if (_sn >= 0)
                        {
                            Control _ctrl = CanFocusObj(ctrl);
                            if (_ctrl != null)
                            {
                                CurrentTabSeq = _sn;
                                if (!_ctrl.Focused)
                                    _ctrl.Focus();
                            }
                        }
                    }
                    else if (seqno >= 0)
                    {
                        int _sn = SeqNo(seqno);
                        if ((_sn >= 0) && Map.TryGetValue(seqno, out ctrl))
                        {
                            Control _ctrl = CanFocusObj(ctrl);
                            if (_ctrl != null)
                            {
                                CurrentTabSeq = _sn;
                                if (!_ctrl.Focused)
                                    _ctrl.Focus();
                            }
                        }
                    }
                }
                else if (mode == TabMode.Next)
                {
                    // _cmp marks where the search stops after at most one full lap. From position
                    // 1 of three entries it tries 2, 0, then 1; from -1 it tries 0, 1, 2.
                    int _cmp = ((CurrentTabSeq < 0) || (CurrentTabSeq >= Seq.Count)) ? (Seq.Count - 1) : CurrentTabSeq;
                    do
                    {
                        if (++CurrentTabSeq >= Seq.Count)
                        {
                            CurrentTabSeq = 0;
                        }
                        if (Map.TryGetValue(Seq[CurrentTabSeq], out ctrl))
                        {
                            Control _ctrl = CanFocusObj(ctrl);
                            if (_ctrl != null)
                            {
                                // Entries with no focusable target are skipped; if none qualifies,
                                // CurrentTabSeq ends at _cmp and focus stays where it was.
                                _ctrl.Focus();
                                break;
                            }
                        }
                    }
                    while (CurrentTabSeq != _cmp);
                }
                else if (mode == TabMode.Prev)
                {
                    // Mirror of the Next search moving downwards; from position 1 of three entries
                    // it tries 0, 2, then 1.
                    int _cmp = ((CurrentTabSeq < 0) || (CurrentTabSeq >= Seq.Count)) ? (Seq.Count - 1) : CurrentTabSeq;
                    do
                    {
                        if (--CurrentTabSeq < 0 || (CurrentTabSeq >= Seq.Count))
                        {
                            CurrentTabSeq = (Seq.Count - 1);
                        }
                        if (Map.TryGetValue(Seq[CurrentTabSeq], out ctrl))
                        {
                            Control _ctrl = CanFocusObj(ctrl);
                            if (_ctrl != null)
                            {
                                _ctrl.Focus();
                                break;
                            }
                        }
                    }
                    while (CurrentTabSeq != _cmp);
                }
            }
        }

        /// <summary>
        /// Focuses the first entry in sequence order whose top-left corner, in screen coordinates,
        /// lies within bound, edges included, unless a TAxForm under (x, y) handles focus itself
        /// first.
        /// </summary>
        public void BoundTestFirst(Rectangle bound, int x, int y)
        {
            try
            {
                if (TestCustomizeFocus(x, y))
                {
                    // Customize OK
                    return;
                }
                for (int i = 0; i < Seq.Count; i++)
                {
                    Control _ctrl;
                    if (Map.TryGetValue(Seq[i], out _ctrl))
                    {
                        // The corner is mapped through the parent because Left and Top are
                        // relative to it.
                        Point pt = _ctrl.Parent.PointToScreen(new Point(_ctrl.Left, _ctrl.Top));
                        if ((pt.X >= bound.Left) && (pt.X <= bound.Right) && (pt.Y >= bound.Top) && (pt.Y <= bound.Bottom))
                        {
                            // CurrentTabSeq moves to the matched entry even if its target cannot
                            // take focus; the search still stops there.
                            CurrentTabSeq = i;
                            Control _focus = CanFocusObj(_ctrl);
                            if (_focus != null)
                            {
                                if (!_focus.Focused)
                                {
                                    _focus.Focus();
                                }
                            }
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks the TAxForm under the screen point (x, y), if any, whether it dealt with focus
        /// itself.
        /// </summary>
        private bool TestCustomizeFocus(int x, int y)
        {
            if ((Map != null) && (Map.Count > 0))
            {
                // Used as a set of the distinct TAxForm ancestors of the registered controls'
                // parents.
                Dictionary<TAxForm, TAxForm> _temp = new Dictionary<TAxForm, TAxForm>();
                foreach (KeyValuePair<int, Control> pair in Map)
                {
                    TAxForm _form = AxFormParent(pair.Value.Parent);
                    if (_form != null)
                    {
                        if (!_temp.ContainsKey(_form))
                        {
                            _temp.Add(_form, _form);
                        }
                    }
                }
                foreach (KeyValuePair<TAxForm, TAxForm> pair in _temp)
                {
                    Rectangle bound = pair.Key.Parent.RectangleToScreen(pair.Key.Bounds);
                    if ((x >= bound.Left) && (x <= bound.Right) && (y >= bound.Top) && (y <= bound.Bottom))
                    {
                        // Only the first enclosing form found is asked, and its answer is returned
                        // as is.
                        return pair.Key.MouseHitCustomizeFocus();
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Walks up the Parent chain and returns the nearest TAxForm, obj itself included, or null
        /// at the top.
        /// </summary>
        private TAxForm AxFormParent(Control obj)
        {
            if (obj != null)
            {
                TAxForm _form = obj as TAxForm;
                if (_form == null)
                {
                    return AxFormParent(obj.Parent);
                }
                else
                {
                    return _form;
                }
            }
            return null;
        }
    }
}
