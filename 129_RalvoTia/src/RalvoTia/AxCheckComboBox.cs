/*
 * Drop-down list in which every item carries a check mark: a tag of "Y" means checked, anything
 * else unchecked, and the item image shows the matching check or uncheck picture. onInitialize
 * must run with the owning form before the pictures exist; items given images before that receive
 * null. Selecting an item flips its tag and image, so each selection acts like clicking that
 * item's check box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;

namespace RalvoTia
{
    /// <summary>
    /// 超三專屬的Combo含Check控制項
    /// </summary>
    [ToolboxBitmap(typeof(ComboBox))]
    [Description("超三專屬檢核下拉盒元件")] //在屬性地方顯示說明文字
    public class TAxCheckComboBox : TAxComboBox, IHtsStartInterface
    {
        private TAxForm AxOwner;
        /// <summary>
        /// Both images stay null until onInitialize receives a non-null owner.
        /// </summary>
        private System.Drawing.Image CheckImage;
        private System.Drawing.Image UncheckImage;
        private IContainer components;

        #region 建構.解構區
        public TAxCheckComboBox() : base()
        {
            this.InitializeComponent();

            this.AxOwner = null;
            this.CheckImage = null;
            this.UncheckImage = null;
        }
        #endregion

        public void onInitialize(TAxForm caller)
        {
            // With a null caller, the images stay null, but the loop still runs and sets every
            // item image to null.
            if ((this.AxOwner = caller) != null)
            {
                this.CheckImage = TAxUtility.StreamTSImage(this.AxOwner.GetHome, "CHKBOX_EN.PNG");
                this.UncheckImage = TAxUtility.StreamTSImage(this.AxOwner.GetHome, "CHKBOX.PNG");
            }

            for (int idx = 0; idx < this.Items.Count; idx++)
            {
                TAxComboItem item = this.Items[idx] as TAxComboItem;
                if (item != null)
                {
                    item.image = "Y".Equals(item.tag) ? this.CheckImage : this.UncheckImage;
                }
            }
        }

        public void onFire()
        {
        }

        /***
         * 公開方法
         */
        public new bool AddItem(TAxComboItem item, bool select)
        {
            // Declared with new, so a call made through a TAxComboBox reference runs the base
            // version and assigns no check image.
            if (base.AddItem(item, select))
            {
                item.image = "Y".Equals(item.tag) ? this.CheckImage : this.UncheckImage;
                return true;
            }
            return false;
        }

        public new bool InsertItem(int index, TAxComboItem item, bool select)
        {
            if (base.InsertItem(index, item, select))
            {
                item.image = "Y".Equals(item.tag) ? this.CheckImage : this.UncheckImage;
                return true;
            }
            return false;
        }

        /// <summary>
        /// An empty or null code applies to every item, so SetChecked("", false) clears all check
        /// marks. Otherwise only items whose code matches are changed.
        /// </summary>
        public void SetChecked(string code, bool check)
        {
            for (int idx = 0; idx < this.Items.Count; idx++)
            {
                TAxComboItem item = this.Items[idx] as TAxComboItem;
                if (item != null)
                {
                    if (string.IsNullOrEmpty(code) || item.code.Equals(code))
                    {
                        item.image = check ? this.CheckImage : this.UncheckImage;
                        item.tag = check ? "Y" : "N";
                    }
                }
            }
        }

        public bool IsChecked(int Index)
        {
            // Out-of-range indexes and items that are not TAxComboItem both report false.
            if (Index >= 0 && Index < this.Items.Count)
            {
                TAxComboItem item = this.Items[Index] as TAxComboItem;
                if (item != null)
                {
                    return "Y".Equals(item.tag);
                }
            }

            return false;
        }

        public bool IsChecked(string code)
        {
            // The index returned by Find is range-checked, so a miss reported as a negative index
            // yields false.
            return this.IsChecked(this.Find(code));
        }

        protected override void InitLayout()
        {
            base.InitLayout();

            // Forces the list style so the user can only pick items, which is what drives the
            // toggle on selection.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /***
         * 事件處理
         */
        protected override void OnSelectedValueChanged(EventArgs e)
        {
            // Toggles before the base event runs, so handlers already see the new tag and image.
            TAxComboItem item = this.SelectedItem as TAxComboItem;
            if (item != null)
            {
                if ("Y".Equals(item.tag))
                {
                    item.image = this.UncheckImage;
                    item.tag = "N";
                }
                else
                {
                    item.image = this.CheckImage;
                    item.tag = "Y";
                }
            }

            base.OnSelectedValueChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
        }
    }
}
