/*
 * Describes frame erasing with two strings, a value and an erase type, plus optional EntireFrame
 * and Separate children. Clone copies the strings and clones whichever children are present.
 * Equals compares Value, FrameEraseType, EntireFrame and Separate in that order and stops at the
 * first mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// 枠消し
    /// </summary>
    public class FrameErase
    {
        /// <summary>
        /// Stored as given and compared ordinally in Equals.
        /// </summary>
        private string m_Value;
        /// <summary>
        /// Stored as a plain string; nothing here checks it against which child is present.
        /// </summary>
        private string m_FrameEraseType;

        /// <summary>
        /// Holds the erase amount for the whole frame when that mode is used; may be null.
        /// </summary>
        private EntireFrame m_EntireFrame;
        /// <summary>
        /// Optional Separate child; null and present are both handled by Clone and Equals.
        /// </summary>
        private Separate m_Separate;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrameErase()
        {
            // Both children start as null, so two fresh objects compare equal.
            this.m_EntireFrame = null;
            this.m_Separate = null;
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public FrameErase Clone()
        {
            FrameErase mySrc = new FrameErase();
            // Strings are shared directly because they are immutable.
            mySrc.Value = this.m_Value;
            mySrc.FrameEraseType = this.m_FrameEraseType;

            // Each child is cloned only when present, so a missing child stays missing on the
            // copy.
            if (this.m_EntireFrame != null)
            {
                mySrc.EntireFrame = this.m_EntireFrame.Clone();
            }
            // Separate gets its own Clone call in the same way.
            if (this.m_Separate != null)
            {
                mySrc.Separate = this.m_Separate.Clone();
            }
            return mySrc;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>判定値</returns>
        public bool Equals(FrameErase obj)
        {
            // A null argument is never equal to this object.
            if (obj != null)
            {
                // The string fields are checked before the children, and each one-sided null
                // returns false.
                if (this.m_Value == null && obj.Value != null) { return false; }
                else if (this.m_Value != null && obj.Value == null) { return false; }
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (!(obj.Value.Equals(this.m_Value))) { return false; }
                }
                if (this.m_FrameEraseType == null && obj.FrameEraseType != null) { return false; }
                else if (this.m_FrameEraseType != null && obj.FrameEraseType == null) { return false; }
                else if (this.m_FrameEraseType != null && obj.FrameEraseType != null)
                {
                    if (!(obj.FrameEraseType.Equals(this.m_FrameEraseType))) { return false; }
                }
                // EntireFrame's own Equals compares its single erase amount string.
                if (this.m_EntireFrame == null && obj.EntireFrame != null) { return false; }
                else if (this.m_EntireFrame != null && obj.EntireFrame == null) { return false; }
                else if(this.m_EntireFrame != null && obj.EntireFrame != null)
                {
                    if (!(obj.EntireFrame.Equals(this.m_EntireFrame))) { return false; }
                }
                // Separate is checked last; two null Separate children count as equal.
                if (this.m_Separate == null && obj.Separate != null) { return false; }
                else if (this.m_Separate != null && obj.Separate == null) { return false; }
                else if(this.m_Separate != null && obj.Separate != null)
                {
                    if (!(obj.Separate.Equals(this.m_Separate))) { return false; }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        #region プロパティ

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        

        public string FrameEraseType
        {
            get { return this.m_FrameEraseType; }
            set { this.m_FrameEraseType = value; }
        }
        


        public EntireFrame EntireFrame
        {
            get { return this.m_EntireFrame; }
            set { this.m_EntireFrame = value; }
        }
        
        public Separate Separate
        {
            get { return this.m_Separate; }
            set { this.m_Separate = value; }
        }

        #endregion 
    }
}
