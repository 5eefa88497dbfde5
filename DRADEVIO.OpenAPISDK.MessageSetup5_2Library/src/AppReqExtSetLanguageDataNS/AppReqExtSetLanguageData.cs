/*
 * Carries one message made of seven optional parts: six child objects and one language string. XML
 * conversion comes from DataModelsBase, wrapped so callers get this type back. Callers fill the
 * parts through the properties and then call XmlSerialize, while XmlDeserialize goes the other way
 * and casts the base result. Clone builds a new instance whose child objects come from each
 * child's own Clone. Equals walks the same seven parts in the same order and treats two nulls as a
 * match. Any part may be left null, and nothing here rejects an instance with parts missing.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    // childelement : FunctionVersion
    // childelement : OperatorInfo
    // childelement : SpecifiedLanguage
    // childelement : ControlList
    // childelement : Screen
    // childelement : ScreenList
    // childelement : CacheMessageSetting
    public class AppReqExtSetLanguageData:DataModelsBase
    {
        /// <summary>
        /// Child-object fields stay null until set through their properties; a null part is skipped
        /// by Clone and matches only another null in Equals.
        /// </summary>
        private MessageSetup5_2Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        /// <summary>
        /// The only plain string part; the constructor does not assign it, so it starts at the
        /// default null and a new instance has no language.
        /// </summary>
        private String m_SpecifiedLanguage;
        private ControlList m_ControlList;
        private Screen m_Screen;
        private ScreenList m_ScreenList;
        private CacheMessageSetting m_CacheMessageSetting;

        /// <summary>
        /// Sets every child-object field to null, so a fresh instance has no parts; these
        /// assignments match the defaults the fields would get anyway.
        /// </summary>
        public AppReqExtSetLanguageData()
        {
            m_FunctionVersion = null;
            m_OperatorInfo = null;
            m_ControlList = null;
            m_Screen = null;
            m_ScreenList = null;
            m_CacheMessageSetting = null;
        }

        /// <summary>
        /// serialize of data model
        /// </summary>
        public string XmlSerialize()
        {
            // Hands the work to DataModelsBase and returns its string unchanged; nothing is added
            // here.
            return base.XmlSerialize();
        }

        /// <summary>
        /// deserialize of data model
        /// </summary>
        /// <param name="s">xml string of data module</param>
        /// <returns></returns>
        public AppReqExtSetLanguageData XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type,
            // and a null result comes back as null. Use the returned object, because nothing in
            // this method copies its values onto the instance it was called on.
            return (AppReqExtSetLanguageData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Starts from a new empty instance, so any part that is null here stays null in the copy.
        /// </summary>
        public AppReqExtSetLanguageData Clone()
        {
            AppReqExtSetLanguageData ret = new AppReqExtSetLanguageData();
            if(this.m_FunctionVersion != null)
                ret.FunctionVersion = this.m_FunctionVersion.Clone();
            if(this.m_OperatorInfo != null)
                ret.OperatorInfo = this.m_OperatorInfo.Clone();
            // .NET strings cannot be changed in place, so sharing the reference is enough and no
            // Clone is needed; a null language is copied as null.
            ret.SpecifiedLanguage = this.m_SpecifiedLanguage;
            if(this.m_ControlList != null)
                ret.ControlList = this.m_ControlList.Clone();
            if(this.m_Screen != null)
                ret.Screen = this.m_Screen.Clone();
            if(this.m_ScreenList != null)
                ret.ScreenList = this.m_ScreenList.Clone();
            if(this.m_CacheMessageSetting != null)
                ret.CacheMessageSetting = this.m_CacheMessageSetting.Clone();
            return ret;
        }

        /// <summary>
        /// Compares part by part in declaration order and returns false at the first difference.
        /// For each part, null on one side only is a mismatch, null on both sides is a match, and
        /// set on both sides defers to the Equals of obj's part with this part as the argument.
        /// This is an overload taking this type, so it is chosen only when the argument's
        /// compile-time type is AppReqExtSetLanguageData.
        /// </summary>
        public Boolean Equals(AppReqExtSetLanguageData obj)
        {
            if(obj != null)
            {
                if(this.m_FunctionVersion == null && obj.FunctionVersion != null)
                    return false;
                if(this.m_FunctionVersion != null && obj.FunctionVersion == null)
                    return false;
                if(this.m_FunctionVersion != null && obj.FunctionVersion != null)
                    if(!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                        return false;
                if(this.m_OperatorInfo == null && obj.OperatorInfo != null)
                    return false;
                if(this.m_OperatorInfo != null && obj.OperatorInfo == null)
                    return false;
                if(this.m_OperatorInfo != null && obj.OperatorInfo != null)
                    if(!obj.OperatorInfo.Equals(this.m_OperatorInfo))
                        return false;
                // String.Equals here is ordinal and case-sensitive, so "en" and "EN" count as
                // different, while two null languages pass.
                if(this.m_SpecifiedLanguage == null && obj.SpecifiedLanguage != null)
                    return false;
                if(this.m_SpecifiedLanguage != null && obj.SpecifiedLanguage == null)
                    return false;
                if(this.m_SpecifiedLanguage != null && obj.SpecifiedLanguage != null)
                    if(!obj.SpecifiedLanguage.Equals(this.m_SpecifiedLanguage))
                        return false;
                if(this.m_ControlList == null && obj.ControlList != null)
                    return false;
                if(this.m_ControlList != null && obj.ControlList == null)
                    return false;
                if(this.m_ControlList != null && obj.ControlList != null)
                    if(!obj.ControlList.Equals(this.m_ControlList))
                        return false;
                if(this.m_Screen == null && obj.Screen != null)
                    return false;
                if(this.m_Screen != null && obj.Screen == null)
                    return false;
                if(this.m_Screen != null && obj.Screen != null)
                    if(!obj.Screen.Equals(this.m_Screen))
                        return false;
                if(this.m_ScreenList == null && obj.ScreenList != null)
                    return false;
                if(this.m_ScreenList != null && obj.ScreenList == null)
                    return false;
                if(this.m_ScreenList != null && obj.ScreenList != null)
                    if(!obj.ScreenList.Equals(this.m_ScreenList))
                        return false;
                if(this.m_CacheMessageSetting == null && obj.CacheMessageSetting != null)
                    return false;
                if(this.m_CacheMessageSetting != null && obj.CacheMessageSetting == null)
                    return false;
                if(this.m_CacheMessageSetting != null && obj.CacheMessageSetting != null)
                    if(!obj.CacheMessageSetting.Equals(this.m_CacheMessageSetting))
                        return false;
                // Reached only when all seven parts passed; for example, two new instances with
                // nothing set compare equal.
                return true;
            }
            // A null argument gives false, even when this instance has no parts set.
            return false;
        }
        /// <summary>
        /// The setters keep the reference they are given without copying it, so later changes to
        /// that object show through this message; use Clone to get parts rebuilt by each child's
        /// own Clone.
        /// </summary>
        public MessageSetup5_2Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        public OperatorInfo OperatorInfo
        {
            get { return m_OperatorInfo; }
            set { m_OperatorInfo = value; }
        }
        public String SpecifiedLanguage
        {
            get { return m_SpecifiedLanguage; }
            set { m_SpecifiedLanguage = value; }
        }
        public ControlList ControlList
        {
            get { return m_ControlList; }
            set { m_ControlList = value; }
        }
        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }
        public ScreenList ScreenList
        {
            get { return m_ScreenList; }
            set { m_ScreenList = value; }
        }
        public CacheMessageSetting CacheMessageSetting
        {
            get { return m_CacheMessageSetting; }
            set { m_CacheMessageSetting = value; }
        }



    }
}
