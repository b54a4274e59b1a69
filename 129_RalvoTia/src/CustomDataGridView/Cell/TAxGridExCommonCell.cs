/*
 * Keeps each extension cell's logical data in a private field, while the base image cell holds
 * only a picture of it. Setting Value or ShowEx first disposes the old picture, then stores the
 * new state, then asks the owning TAxGrid to render a new image from it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoTia
{
    /// <summary>
    ///     TAx格線擴展欄位基底類別
    /// </summary>
    public class TAxGridExCommonCell : DataGridViewImageCell
    {
        /// <summary>
        ///     控制項顯示開關
        /// </summary>
        private bool _ShowEx;

        /// <summary>
        ///     欄位資料
        /// </summary>
        private object _Value;

        /// <summary>
        ///     TAx格線擴展欄位基底類別
        /// </summary>
        public TAxGridExCommonCell()
        {
            _ShowEx = true;
            _Value = null;
        }

        /// <summary>
        ///     控制項顯示與否
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("顯示或隱藏述儲存格之控制項")]
        public bool ShowEx
        {
            get => _ShowEx;
            set
            {
                DisposeImage();
                _ShowEx = value;
                UIRefresh();
            }
        }

        /// <summary>
        ///     取得/設定儲存格資料
        /// </summary>
        [Browsable(false)]
        [Category("HTS")]
        [Description("取得或設定儲存格資料")]
        public new object Value
        {
            // Hides the base Value, so code that holds a plain DataGridViewCell reference reads
            // the rendered image instead of this data.
            get => _Value;
            set
            {
                DisposeImage();
                _Value = value;
                UIRefresh();
            }
        }

        /// <summary>
        ///     釋放欄位資料的影像，必須在資料非影像時呼叫
        /// </summary>
        protected virtual void DisposeImage()
        {
            if (base.Value is Image IMG)
                if (DataGridView is TAxGrid G && G.IsImageDisposable(ColumnIndex, RowIndex))
                {
                    IMG.Dispose();
                    G.TryGCCollect(100);
                }
            // The base value is cleared even when the image is not disposed, so a cell outside a
            // TAxGrid shows nothing after a change.
            base.Value = null; // release image
        }

        /// <summary>
        ///     切換Value物件
        /// </summary>
        protected virtual void UIRefresh()
        {
            if (DataGridView is TAxGrid c) base.Value = c.ValueToImage(ColumnIndex, RowIndex);
        }
    }
}
