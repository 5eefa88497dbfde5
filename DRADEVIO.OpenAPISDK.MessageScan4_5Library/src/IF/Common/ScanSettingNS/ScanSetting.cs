/*
 * Groups the settings for one scan: an Entry string plus eight optional setting objects, covering
 * file type and resolution through duplex, separate scan, original type and blank-page deletion.
 * The class only stores, copies and compares them; it checks no values of its own. Clone copies
 * Entry and asks each present setting for its own Clone. Equals walks the same nine members in a
 * fixed order, calling each setting's Equals. Both methods treat a null setting as a distinct
 * state that equals only another null, so an absent setting and a default-constructed one are not
 * interchangeable.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// ScanSetting ( type: Class )
    /// </summary>
    public class ScanSetting
    {
        /// <summary>
        /// All eight nested settings start null, so a new ScanSetting describes no settings at all;
        /// Clone relies on this so that members missing from the source stay missing in the copy.
        /// </summary>
        public ScanSetting()
        {
            // memberInitialize
            m_FileTypeSetting = null;
            m_ResolutionSetting = null;
            m_ColorSetting = null;
            m_ScanSizeSetting = null;
            m_Duplex = null;
            m_SeparateScan = null;
            m_OriginalTypeSetting = null;
            m_DeleteBlankPageSetting = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ScanSetting Clone()
        {
            ScanSetting retObj = new ScanSetting();
            // Entry is a string, so copying the reference is enough.
            retObj.Entry = this.m_Entry;
            // Each present setting is replaced by the result of its own Clone rather than by the
            // same instance, so later assignments to the copy's setting properties leave this
            // object alone; how deep each copy goes is up to that type, and ScanSizeSetting and
            // SeparateScan in this namespace both return new instances.
            if (this.m_FileTypeSetting != null) { retObj.FileTypeSetting = this.m_FileTypeSetting.Clone(); }
            if (this.m_ResolutionSetting != null) { retObj.ResolutionSetting = this.m_ResolutionSetting.Clone(); }
            if (this.m_ColorSetting != null) { retObj.ColorSetting = this.m_ColorSetting.Clone(); }
            if (this.m_ScanSizeSetting != null) { retObj.ScanSizeSetting = this.m_ScanSizeSetting.Clone(); }
            if (this.m_Duplex != null) { retObj.Duplex = this.m_Duplex.Clone(); }
            if (this.m_SeparateScan != null) { retObj.SeparateScan = this.m_SeparateScan.Clone(); }
            if (this.m_OriginalTypeSetting != null) { retObj.OriginalTypeSetting = this.m_OriginalTypeSetting.Clone(); }
            if (this.m_DeleteBlankPageSetting != null) { retObj.DeleteBlankPageSetting = this.m_DeleteBlankPageSetting.Clone(); }
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ScanSetting obj)
        {
            // A null argument gives false without throwing, and reference identity gets no
            // shortcut, so x.Equals(x) still walks every member.
            if (obj == null)
            {
                return false;
            }

            // Entry comparison uses string.Equals, ordinal and case-sensitive, so entries that
            // differ only in letter case are unequal.
            if (this.m_Entry == null && obj.Entry != null ||
                this.m_Entry != null && obj.Entry == null)
            {
                return false;
            }
            else if (this.m_Entry != null && obj.Entry != null &&
                !obj.Entry.Equals(this.m_Entry))
            {
                return false;
            }

            // Each nested check calls Equals on the argument's object with this object's value, so
            // the nested type's own Equals decides what counts as equal.
            if (this.m_FileTypeSetting == null && obj.FileTypeSetting != null ||
                this.m_FileTypeSetting != null && obj.FileTypeSetting == null)
            {
                return false;
            }
            else if (this.m_FileTypeSetting != null && obj.FileTypeSetting != null &&
                !obj.FileTypeSetting.Equals(this.m_FileTypeSetting))
            {
                return false;
            }

            if (this.m_ResolutionSetting == null && obj.ResolutionSetting != null ||
                this.m_ResolutionSetting != null && obj.ResolutionSetting == null)
            {
                return false;
            }
            else if (this.m_ResolutionSetting != null && obj.ResolutionSetting != null &&
                !obj.ResolutionSetting.Equals(this.m_ResolutionSetting))
            {
                return false;
            }

            if (this.m_ColorSetting == null && obj.ColorSetting != null ||
                this.m_ColorSetting != null && obj.ColorSetting == null)
            {
                return false;
            }
            else if (this.m_ColorSetting != null && obj.ColorSetting != null &&
                !obj.ColorSetting.Equals(this.m_ColorSetting))
            {
                return false;
            }

            if (this.m_ScanSizeSetting == null && obj.ScanSizeSetting != null ||
                this.m_ScanSizeSetting != null && obj.ScanSizeSetting == null)
            {
                return false;
            }
            else if (this.m_ScanSizeSetting != null && obj.ScanSizeSetting != null &&
                !obj.ScanSizeSetting.Equals(this.m_ScanSizeSetting))
            {
                return false;
            }

            // Duplex is compared through its own Equals like the other settings; a Duplex set on
            // one object and left null on the other makes the two unequal even if that Duplex
            // holds no values.
            if (this.m_Duplex == null && obj.Duplex != null ||
                this.m_Duplex != null && obj.Duplex == null)
            {
                return false;
            }
            else if (this.m_Duplex != null && obj.Duplex != null &&
                !obj.Duplex.Equals(this.m_Duplex))
            {
                return false;
            }

            if (this.m_SeparateScan == null && obj.SeparateScan != null ||
                this.m_SeparateScan != null && obj.SeparateScan == null)
            {
                return false;
            }
            else if (this.m_SeparateScan != null && obj.SeparateScan != null &&
                !obj.SeparateScan.Equals(this.m_SeparateScan))
            {
                return false;
            }

            if (this.m_OriginalTypeSetting == null && obj.OriginalTypeSetting != null ||
                this.m_OriginalTypeSetting != null && obj.OriginalTypeSetting == null)
            {
                return false;
            }
            else if (this.m_OriginalTypeSetting != null && obj.OriginalTypeSetting != null &&
                !obj.OriginalTypeSetting.Equals(this.m_OriginalTypeSetting))
            {
                return false;
            }

            // DeleteBlankPageSetting is the last check, so it is reached only when Entry and all
            // seven earlier settings already match.
            if (this.m_DeleteBlankPageSetting == null && obj.DeleteBlankPageSetting != null ||
                this.m_DeleteBlankPageSetting != null && obj.DeleteBlankPageSetting == null)
            {
                return false;
            }
            else if (this.m_DeleteBlankPageSetting != null && obj.DeleteBlankPageSetting != null &&
                !obj.DeleteBlankPageSetting.Equals(this.m_DeleteBlankPageSetting))
            {
                return false;
            }

            // Reaching here means all nine members matched, including pairs where both sides were
            // null.
            return true;
        }

        #region privateMember
        /// <summary> m_Entry ( type: string ) </summary>
        private string m_Entry;
        /// <summary> m_FileTypeSetting ( type: Class ) </summary>
        private ScanSettingNS.FileTypeSetting m_FileTypeSetting;
        /// <summary> m_ResolutionSetting ( type: Class ) </summary>
        private ScanSettingNS.ResolutionSetting m_ResolutionSetting;
        /// <summary> m_ColorSetting ( type: Class ) </summary>
        private ScanSettingNS.ColorSetting m_ColorSetting;
        /// <summary> m_ScanSizeSetting ( type: Class ) </summary>
        private ScanSettingNS.ScanSizeSetting m_ScanSizeSetting;
        /// <summary> m_Duplex ( type: Class ) </summary>
        private ScanSettingNS.Duplex m_Duplex;
        /// <summary> m_SeparateScan ( type: Class ) </summary>
        private ScanSettingNS.SeparateScan m_SeparateScan;
        /// <summary> m_OriginalTypeSetting ( type: Class ) </summary>
        private ScanSettingNS.OriginalTypeSetting m_OriginalTypeSetting;
        /// <summary> m_DeleteBlankPageSetting ( type: Class ) </summary>
        private ScanSettingNS.DeleteBlankPageSetting m_DeleteBlankPageSetting;
        #endregion

        #region Property
        /// <summary> Entry (get/set) </summary>
        public string Entry
        {
            // Entry has no format checks; any string, including null, is stored as given.
            get { return this.m_Entry; }
            set { this.m_Entry = value; }
        }
        /// <summary> FileTypeSetting (get/set) </summary>
        public ScanSettingNS.FileTypeSetting FileTypeSetting
        {
            // Getters return the stored setting objects, not copies, so changing a setting through
            // a getter changes this ScanSetting; call Clone first for an independent version.
            get { return this.m_FileTypeSetting; }
            set { this.m_FileTypeSetting = value; }
        }
        /// <summary> ResolutionSetting (get/set) </summary>
        public ScanSettingNS.ResolutionSetting ResolutionSetting
        {
            get { return this.m_ResolutionSetting; }
            set { this.m_ResolutionSetting = value; }
        }
        /// <summary> ColorSetting (get/set) </summary>
        public ScanSettingNS.ColorSetting ColorSetting
        {
            get { return this.m_ColorSetting; }
            set { this.m_ColorSetting = value; }
        }
        /// <summary> ScanSizeSetting (get/set) </summary>
        public ScanSettingNS.ScanSizeSetting ScanSizeSetting
        {
            get { return this.m_ScanSizeSetting; }
            set { this.m_ScanSizeSetting = value; }
        }
        /// <summary> Duplex (get/set) </summary>
        public ScanSettingNS.Duplex Duplex
        {
            get { return this.m_Duplex; }
            set { this.m_Duplex = value; }
        }
        /// <summary> SeparateScan (get/set) </summary>
        public ScanSettingNS.SeparateScan SeparateScan
        {
            get { return this.m_SeparateScan; }
            set { this.m_SeparateScan = value; }
        }
        /// <summary> OriginalTypeSetting (get/set) </summary>
        public ScanSettingNS.OriginalTypeSetting OriginalTypeSetting
        {
            get { return this.m_OriginalTypeSetting; }
            set { this.m_OriginalTypeSetting = value; }
        }
        /// <summary> DeleteBlankPageSetting (get/set) </summary>
        public ScanSettingNS.DeleteBlankPageSetting DeleteBlankPageSetting
        {
            get { return this.m_DeleteBlankPageSetting; }
            // Assigning null marks the setting as absent, which Clone keeps and Equals treats as
            // distinct from any present setting.
            set { this.m_DeleteBlankPageSetting = value; }
        }
        #endregion
    }
}
