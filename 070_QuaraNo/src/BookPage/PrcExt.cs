/*
 * Carries a style flag and two extra text values for a price cell, with reset, copy and
 * field-by-field comparison.
 */
using System;

namespace QuaraNo
{
    internal class PrcExt : IDisposable
    {
        public PrcExtStyle style { get; set; }
        public String ValueEx1 { get; set; } = String.Empty;
        public String ValueEx2 { get; set; } = String.Empty;
        public PrcExt() { }
        public bool IsDisposed { get; private set; }

        public void Reset()
        {
            style = PrcExtStyle.styleNone;
            ValueEx1 = String.Empty;
            ValueEx2 = String.Empty;
        }

        /// <summary>
        /// A null source leaves every field unchanged, so the target keeps its old values.
        /// </summary>
        public void Copy(PrcExt source)
        {
            if (source != null)
            {
                this.style = source.style;
                this.ValueEx1 = source.ValueEx1;
                this.ValueEx2 = source.ValueEx2;
            }
        }

        /// <summary>
        /// prc must be non-null, and the two texts are compared ordinally and case-sensitively.
        /// </summary>
        public bool ValueEquals(PrcExt prc)
        {
            if(this.style != prc.style) 
                return false;
            if(!this.ValueEx1.Equals(prc.ValueEx1)) 
                return false;

            return this.ValueEx2.Equals(prc.ValueEx2);
        }

        public void Dispose()
        {
            this.IsDisposed = true;
            GC.SuppressFinalize(this);
        }
    }
}
