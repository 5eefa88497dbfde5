/*
 * Holds scan and document settings as small mutable objects, most with one or two string fields
 * and a few with nested setting objects. Every type pairs public get/set properties with a Clone
 * and an Equals that follow one pattern. Clone copies string fields by reference, which is enough
 * because .NET strings are immutable. It replaces each non-null nested object with whatever that
 * object's own Clone returns. Equals compares fields in declaration order and stops at the first
 * difference: two nulls count as equal, and a null against a value counts as unequal. The types
 * share no state and need no order of calls.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CustomValueNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Carries one string, Node, and is the simplest form of the pattern every type below repeats.
    /// Its Equals takes an ApplicationRegistration rather than overriding object.Equals. It is
    /// chosen only when the argument is typed as this class, and calls made through object fall
    /// back to reference equality.
    /// </summary>
    public class ApplicationRegistration
    {
        // メンバー変数
        private string m_Node;
        // コンストラクタ
        public ApplicationRegistration() 
        {
        }
        // クローン
        public ApplicationRegistration Clone()
        {
            // A fresh instance is filled through the public setter. Sharing the Node string
            // reference is harmless, because assigning Node later replaces the reference rather
            // than altering the string.
            ApplicationRegistration rtnClass = new ApplicationRegistration();
            rtnClass.Node = this.m_Node;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument yields false even when Node here is null, so null is never treated
            // like an empty registration.
            if (obj != null)
            {
                // The two halves catch exactly one side being null. If this.Node is null and
                // obj.Node is "A", the method returns false. If both are null, every branch is
                // skipped and it falls through to true.
                if ((this.m_Node == null && obj.Node != null) || (this.m_Node != null && obj.Node == null))
                    return false;
                else if (this.m_Node != null && obj.Node != null)
                {
                    // string.Equals is ordinal and case-sensitive, so "node1" and "Node1" differ,
                    // and no trimming or culture rules apply.
                    if (obj.Node.Equals(this.m_Node) == false)
                        return false;
                }
                // Reached when Node matches or is null on both sides.
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Node
        {
            get 
            {
                return this.m_Node;
            }
            set 
            {
                this.m_Node = value;
            }
        }
    }

    /// <summary>
    /// Groups two string settings with an optional nested BackgroundRemovalType. A null nested
    /// field means that part is absent, and both Clone and Equals test for null before touching it.
    /// </summary>
    public class BackgroundRemovalSetting
    {
        // メンバー変数
        private string m_Value;
        private string m_RemovalLevel;
        /// <summary>
        /// Optional child; null is a valid, comparable state rather than an error.
        /// </summary>
        private BackgroundRemovalType m_BackgroundRemovalType;
        // コンストラクタ
        public BackgroundRemovalSetting() 
        {
            // Spelled out even though reference fields already default to null. Clone relies on a
            // new copy starting with null, so a source without a child yields a copy without one.
            this.m_BackgroundRemovalType = null;
        }
        // クローン
        public BackgroundRemovalSetting Clone()
        {
            BackgroundRemovalSetting rtnClass = new BackgroundRemovalSetting();
            // Value and RemovalLevel are strings and are shared by reference, which is sound
            // because strings are immutable.
            rtnClass.Value = this.m_Value;
            rtnClass.RemovalLevel = this.m_RemovalLevel;
            // Without this check a null child would throw NullReferenceException on the Clone
            // call. When the child is null, the copy keeps the null set by its constructor.
            if (this.m_BackgroundRemovalType != null)
                rtnClass.BackgroundRemovalType = this.m_BackgroundRemovalType.Clone();
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(BackgroundRemovalSetting obj)
        {
            if (obj != null)
            {
                // Fields are checked in declaration order: Value, then RemovalLevel, then the
                // nested type. The first difference returns false without looking further.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                // RemovalLevel is compared as text, not as a number, so "3" and "03" are unequal.
                if ((this.m_RemovalLevel == null && obj.RemovalLevel != null) || (this.m_RemovalLevel != null && obj.RemovalLevel == null))
                    return false;
                else if (this.m_RemovalLevel != null && obj.RemovalLevel != null)
                {
                    if (obj.RemovalLevel.Equals(this.m_RemovalLevel) == false)
                        return false;
                }
                // Example: this has a BackgroundRemovalType while obj's is null, so the second
                // half matches and the method returns false before any nested comparison.
                if ((this.m_BackgroundRemovalType == null && obj.BackgroundRemovalType != null) || (this.m_BackgroundRemovalType != null && obj.BackgroundRemovalType == null))
                    return false;
                else if (this.m_BackgroundRemovalType != null && obj.BackgroundRemovalType != null)
                {
                    // Two distinct BackgroundRemovalType instances that both hold Value "x"
                    // compare equal here. The check goes through BackgroundRemovalType.Equals, not
                    // reference identity.
                    if (obj.BackgroundRemovalType.Equals(this.m_BackgroundRemovalType) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
        public string RemovalLevel
        {
            get 
            {
                return this.m_RemovalLevel;
            }
            set 
            {
                this.m_RemovalLevel = value;
            }
        }
        /// <summary>
        /// The setter keeps the caller's instance as is, so a caller who later edits that object
        /// also changes this setting. Cloning the parent is the way to get a child that is not
        /// shared.
        /// </summary>
        public BackgroundRemovalType BackgroundRemovalType
        {
            get 
            {
                return this.m_BackgroundRemovalType;
            }
            set 
            {
                this.m_BackgroundRemovalType = value;
            }
        }
    }

    /// <summary>
    /// Nested inside BackgroundRemovalSetting, whose Clone and Equals call into this type's Clone
    /// and Equals; it holds only Value.
    /// </summary>
    public class BackgroundRemovalType
    {
        // メンバー変数
        private string m_Value;
        // コンストラクタ
        public BackgroundRemovalType() 
        {
        }
        // クローン
        public BackgroundRemovalType Clone()
        {
            // Returns a new instance even when Value is null, so callers always get a non-null
            // copy.
            BackgroundRemovalType rtnClass = new BackgroundRemovalType();
            rtnClass.Value = this.m_Value;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(BackgroundRemovalType obj)
        {
            if (obj != null)
            {
                // Same null handling as the other types: null on both sides counts as equal.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
    }

    /// <summary>
    /// Single-string setting with the shared Clone and Equals pattern. Value is stored as given,
    /// with no validation or normalization on set.
    /// </summary>
    public class BindingPositionSetting
    {
        // メンバー変数
        private string m_Value;
        // コンストラクタ
        public BindingPositionSetting() 
        {
        }
        // クローン
        public BindingPositionSetting Clone()
        {
            BindingPositionSetting rtnClass = new BindingPositionSetting();
            rtnClass.Value = this.m_Value;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(BindingPositionSetting obj)
        {
            if (obj != null)
            {
                // Example: Value "A" against "a" returns false, because the string comparison is
                // case-sensitive.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
    }

    /// <summary>
    /// Single-string setting; its Clone and Equals behave exactly as in BindingPositionSetting.
    /// </summary>
    public class BlankPageRemoval
    {
        // メンバー変数
        private string m_Value;
        // コンストラクタ
        public BlankPageRemoval() 
        {
        }
        // クローン
        public BlankPageRemoval Clone()
        {
            BlankPageRemoval rtnClass = new BlankPageRemoval();
            rtnClass.Value = this.m_Value;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(BlankPageRemoval obj)
        {
            // The null-argument check comes first, because reading obj.Value on a null obj would
            // throw NullReferenceException.
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
    }

    /// <summary>
    /// The widest type here: three string fields plus two optional nested objects, FrameErase and
    /// CenterErase. Each child is cloned and compared through its own methods.
    /// </summary>
    public class BookOriginal
    {
        // メンバー変数
        private string m_Value;
        private string m_OutputMethod;
        private string m_OpeningMethod;
        /// <summary>
        /// Null when unset; Equals treats a missing FrameErase on both sides as a match.
        /// </summary>
        private FrameErase m_FrameErase;
        private CenterErase m_CenterErase;
        // コンストラクタ
        public BookOriginal() 
        {
            // Both children start null so that Clone leaves them null on the copy when the source
            // has none.
            this.m_FrameErase = null;
            this.m_CenterErase = null;
        }
        // クローン
        public BookOriginal Clone()
        {
            BookOriginal rtnClass = new BookOriginal();
            rtnClass.Value = this.m_Value;
            rtnClass.OutputMethod = this.m_OutputMethod;
            rtnClass.OpeningMethod = this.m_OpeningMethod;
            // FrameErase is duplicated through its own Clone, so how deep that copy goes is
            // decided by FrameErase, not here.
            if (this.m_FrameErase != null)
                rtnClass.FrameErase = this.m_FrameErase.Clone();
            // CenterErase.Clone, defined below, copies Value and EraseWidth into a new instance.
            if (this.m_CenterErase != null)
                rtnClass.CenterErase = this.m_CenterErase.Clone();
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(BookOriginal obj)
        {
            if (obj != null)
            {
                // Comparison runs Value, OutputMethod, OpeningMethod, FrameErase, CenterErase in
                // that order and returns false at the first difference. Later fields are skipped
                // once one differs.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                if ((this.m_OutputMethod == null && obj.OutputMethod != null) || (this.m_OutputMethod != null && obj.OutputMethod == null))
                    return false;
                else if (this.m_OutputMethod != null && obj.OutputMethod != null)
                {
                    if (obj.OutputMethod.Equals(this.m_OutputMethod) == false)
                        return false;
                }
                if ((this.m_OpeningMethod == null && obj.OpeningMethod != null) || (this.m_OpeningMethod != null && obj.OpeningMethod == null))
                    return false;
                else if (this.m_OpeningMethod != null && obj.OpeningMethod != null)
                {
                    if (obj.OpeningMethod.Equals(this.m_OpeningMethod) == false)
                        return false;
                }
                // Child objects are compared by content through their Equals, not by reference.
                if ((this.m_FrameErase == null && obj.FrameErase != null) || (this.m_FrameErase != null && obj.FrameErase == null))
                    return false;
                else if (this.m_FrameErase != null && obj.FrameErase != null)
                {
                    if (obj.FrameErase.Equals(this.m_FrameErase) == false)
                        return false;
                }
                // Traced example: both objects agree on every string and both have a null
                // FrameErase. CenterErase.EraseWidth is "10" on one and "10 " on the other, so
                // CenterErase.Equals returns false and so does this method.
                if ((this.m_CenterErase == null && obj.CenterErase != null) || (this.m_CenterErase != null && obj.CenterErase == null))
                    return false;
                else if (this.m_CenterErase != null && obj.CenterErase != null)
                {
                    if (obj.CenterErase.Equals(this.m_CenterErase) == false)
                        return false;
                }
                // Only reached when all five fields passed.
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
        public string OutputMethod
        {
            get 
            {
                return this.m_OutputMethod;
            }
            set 
            {
                this.m_OutputMethod = value;
            }
        }
        public string OpeningMethod
        {
            get 
            {
                return this.m_OpeningMethod;
            }
            set 
            {
                this.m_OpeningMethod = value;
            }
        }
        /// <summary>
        /// Assigning stores the given object itself rather than a copy; Clone on the parent is what
        /// detaches it.
        /// </summary>
        public FrameErase FrameErase
        {
            get 
            {
                return this.m_FrameErase;
            }
            set 
            {
                this.m_FrameErase = value;
            }
        }
        public CenterErase CenterErase
        {
            get 
            {
                return this.m_CenterErase;
            }
            set 
            {
                this.m_CenterErase = value;
            }
        }
    }

    /// <summary>
    /// Holds Value and EraseAmount as text. It has no nested objects, so its Clone is a complete
    /// copy.
    /// </summary>
    public class Bottom
    {
        // メンバー変数
        private string m_Value;
        /// <summary>
        /// Kept as a string, so any numeric meaning is left to the code that reads it, and Equals
        /// compares the raw text.
        /// </summary>
        private string m_EraseAmount;
        // コンストラクタ
        public Bottom() 
        {
        }
        // クローン
        public Bottom Clone()
        {
            Bottom rtnClass = new Bottom();
            rtnClass.Value = this.m_Value;
            rtnClass.EraseAmount = this.m_EraseAmount;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(Bottom obj)
        {
            if (obj != null)
            {
                // Value is checked first, then EraseAmount; a difference in Value returns before
                // EraseAmount is read.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                if ((this.m_EraseAmount == null && obj.EraseAmount != null) || (this.m_EraseAmount != null && obj.EraseAmount == null))
                    return false;
                else if (this.m_EraseAmount != null && obj.EraseAmount != null)
                {
                    // "5" and "5.0" are unequal here, since no numeric parsing takes place.
                    if (obj.EraseAmount.Equals(this.m_EraseAmount) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
        public string EraseAmount
        {
            get 
            {
                return this.m_EraseAmount;
            }
            set 
            {
                this.m_EraseAmount = value;
            }
        }
    }

    /// <summary>
    /// Nested inside BookOriginal and holds Value and EraseWidth, both strings. Its Equals is what
    /// BookOriginal.Equals calls for this child.
    /// </summary>
    public class CenterErase
    {
        // メンバー変数
        private string m_Value;
        private string m_EraseWidth;
        // コンストラクタ
        public CenterErase() 
        {
        }
        // クローン
        public CenterErase Clone()
        {
            // Both fields are strings, so this copy shares nothing the source could change in
            // place.
            CenterErase rtnClass = new CenterErase();
            rtnClass.Value = this.m_Value;
            rtnClass.EraseWidth = this.m_EraseWidth;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(CenterErase obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                // EraseWidth is checked only after Value matched.
                if ((this.m_EraseWidth == null && obj.EraseWidth != null) || (this.m_EraseWidth != null && obj.EraseWidth == null))
                    return false;
                else if (this.m_EraseWidth != null && obj.EraseWidth != null)
                {
                    if (obj.EraseWidth.Equals(this.m_EraseWidth) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
        public string EraseWidth
        {
            get 
            {
                return this.m_EraseWidth;
            }
            set 
            {
                this.m_EraseWidth = value;
            }
        }
    }

    /// <summary>
    /// Single-string setting that follows the same Clone and Equals pattern.
    /// </summary>
    public class ChangePermissionLevelSetting
    {
        // メンバー変数
        private string m_Value;
        // コンストラクタ
        public ChangePermissionLevelSetting() 
        {
        }
        // クローン
        public ChangePermissionLevelSetting Clone()
        {
            ChangePermissionLevelSetting rtnClass = new ChangePermissionLevelSetting();
            rtnClass.Value = this.m_Value;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(ChangePermissionLevelSetting obj)
        {
            if (obj != null)
            {
                // Null on one side only is a mismatch; null on both sides is a match.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
    }

    /// <summary>
    /// Single-string setting; equality is ordinal on Value, with null equal only to null.
    /// </summary>
    public class ColorSetting
    {
        // メンバー変数
        private string m_Value;
        // コンストラクタ
        public ColorSetting() 
        {
        }
        // クローン
        public ColorSetting Clone()
        {
            ColorSetting rtnClass = new ColorSetting();
            rtnClass.Value = this.m_Value;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(ColorSetting obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
    }

    /// <summary>
    /// Pair of string coordinates, X and Y, both compared as raw text.
    /// </summary>
    public class CustomSize
    {
        // メンバー変数
        private string m_X;
        private string m_Y;
        // コンストラクタ
        public CustomSize() 
        {
        }
        // クローン
        public CustomSize Clone()
        {
            // X and Y are copied as references to immutable strings, which yields a fully separate
            // copy.
            CustomSize rtnClass = new CustomSize();
            rtnClass.X = this.m_X;
            rtnClass.Y = this.m_Y;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(CustomSize obj)
        {
            if (obj != null)
            {
                // Example: X "210" and Y "297" on both sides gives true. Y "297" against "297.0"
                // passes the X check and returns false at the Y check.
                if ((this.m_X == null && obj.X != null) || (this.m_X != null && obj.X == null))
                    return false;
                else if (this.m_X != null && obj.X != null)
                {
                    if (obj.X.Equals(this.m_X) == false)
                        return false;
                }
                if ((this.m_Y == null && obj.Y != null) || (this.m_Y != null && obj.Y == null))
                    return false;
                else if (this.m_Y != null && obj.Y != null)
                {
                    if (obj.Y.Equals(this.m_Y) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string X
        {
            get 
            {
                return this.m_X;
            }
            set 
            {
                this.m_X = value;
            }
        }
        public string Y
        {
            get 
            {
                return this.m_Y;
            }
            set 
            {
                this.m_Y = value;
            }
        }
    }

    /// <summary>
    /// Single-string setting; same null-aware Clone and Equals as the types above.
    /// </summary>
    public class DeleteBlankPageSetting
    {
        // メンバー変数
        private string m_Value;
        // コンストラクタ
        public DeleteBlankPageSetting() 
        {
        }
        // クローン
        public DeleteBlankPageSetting Clone()
        {
            DeleteBlankPageSetting rtnClass = new DeleteBlankPageSetting();
            rtnClass.Value = this.m_Value;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(DeleteBlankPageSetting obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
    }

    /// <summary>
    /// Holds Value plus DensityLevel, both strings; Equals checks Value before DensityLevel.
    /// </summary>
    public class DensitySetting
    {
        // メンバー変数
        private string m_Value;
        private string m_DensityLevel;
        // コンストラクタ
        public DensitySetting() 
        {
        }
        // クローン
        public DensitySetting Clone()
        {
            DensitySetting rtnClass = new DensitySetting();
            rtnClass.Value = this.m_Value;
            rtnClass.DensityLevel = this.m_DensityLevel;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(DensitySetting obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                if ((this.m_DensityLevel == null && obj.DensityLevel != null) || (this.m_DensityLevel != null && obj.DensityLevel == null))
                    return false;
                else if (this.m_DensityLevel != null && obj.DensityLevel != null)
                {
                    // DensityLevel text must match exactly, so case and surrounding whitespace
                    // count as differences.
                    if (obj.DensityLevel.Equals(this.m_DensityLevel) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
        public string DensityLevel
        {
            get 
            {
                return this.m_DensityLevel;
            }
            set 
            {
                this.m_DensityLevel = value;
            }
        }
    }

    /// <summary>
    /// Single-string setting with no nested objects; Clone copies Value and Equals compares it
    /// ordinally.
    /// </summary>
    public class Despeckle
    {
        // メンバー変数
        private string m_Value;
        // コンストラクタ
        public Despeckle() 
        {
        }
        // クローン
        public Despeckle Clone()
        {
            Despeckle rtnClass = new Despeckle();
            rtnClass.Value = this.m_Value;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(Despeckle obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
    }

    /// <summary>
    /// Carries one identifier string, DeviceID; equality is an ordinal match on it.
    /// </summary>
    public class DeviceInformation
    {
        // メンバー変数
        private string m_DeviceID;
        // コンストラクタ
        public DeviceInformation() 
        {
        }
        // クローン
        public DeviceInformation Clone()
        {
            DeviceInformation rtnClass = new DeviceInformation();
            rtnClass.DeviceID = this.m_DeviceID;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(DeviceInformation obj)
        {
            if (obj != null)
            {
                // Two instances with null DeviceID compare equal, so an unset identifier does not
                // tell objects apart.
                if ((this.m_DeviceID == null && obj.DeviceID != null) || (this.m_DeviceID != null && obj.DeviceID == null))
                    return false;
                else if (this.m_DeviceID != null && obj.DeviceID != null)
                {
                    if (obj.DeviceID.Equals(this.m_DeviceID) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string DeviceID
        {
            get 
            {
                return this.m_DeviceID;
            }
            set 
            {
                this.m_DeviceID = value;
            }
        }
    }

    /// <summary>
    /// Single-string setting; a null Value here equals only another null Value.
    /// </summary>
    public class DirectionSetting
    {
        // メンバー変数
        private string m_Value;
        // コンストラクタ
        public DirectionSetting() 
        {
        }
        // クローン
        public DirectionSetting Clone()
        {
            DirectionSetting rtnClass = new DirectionSetting();
            rtnClass.Value = this.m_Value;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(DirectionSetting obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
    }

    /// <summary>
    /// Single-string setting; Clone returns a new instance holding the same Value reference.
    /// </summary>
    public class Duplex
    {
        // メンバー変数
        private string m_Value;
        // コンストラクタ
        public Duplex() 
        {
        }
        // クローン
        public Duplex Clone()
        {
            Duplex rtnClass = new Duplex();
            rtnClass.Value = this.m_Value;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(Duplex obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
    }

    /// <summary>
    /// Single-string setting; Value is stored as text with no range check on set.
    /// </summary>
    public class EncryptionLevelSetting
    {
        // メンバー変数
        private string m_Value;
        // コンストラクタ
        public EncryptionLevelSetting() 
        {
        }
        // クローン
        public EncryptionLevelSetting Clone()
        {
            EncryptionLevelSetting rtnClass = new EncryptionLevelSetting();
            rtnClass.Value = this.m_Value;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(EncryptionLevelSetting obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
    }

    /// <summary>
    /// Single-string setting; same comparison rules as EncryptionLevelSetting.
    /// </summary>
    public class EncryptionTarget
    {
        // メンバー変数
        private string m_Value;
        // コンストラクタ
        public EncryptionTarget() 
        {
        }
        // クローン
        public EncryptionTarget Clone()
        {
            EncryptionTarget rtnClass = new EncryptionTarget();
            rtnClass.Value = this.m_Value;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(EncryptionTarget obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
    }

    /// <summary>
    /// Holds one optional Password object and no strings. All it copies and compares is passed to
    /// Password's own Clone and Equals.
    /// </summary>
    public class EncryptionType
    {
        // メンバー変数
        private Password m_Password;
        // コンストラクタ
        public EncryptionType() 
        {
            // Null means no password object; Clone and Equals both handle that case without
            // calling into Password.
            this.m_Password = null;
        }
        // クローン
        public EncryptionType Clone()
        {
            EncryptionType rtnClass = new EncryptionType();
            // Skipping the Clone call on null keeps the copy's Password null, matching the source.
            if (this.m_Password != null)
                rtnClass.Password = this.m_Password.Clone();
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(EncryptionType obj)
        {
            if (obj != null)
            {
                // Example: one side with a Password and the other without returns false here; both
                // without returns true.
                if ((this.m_Password == null && obj.Password != null) || (this.m_Password != null && obj.Password == null))
                    return false;
                else if (this.m_Password != null && obj.Password != null)
                {
                    if (obj.Password.Equals(this.m_Password) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public Password Password
        {
            get 
            {
                return this.m_Password;
            }
            set 
            {
                this.m_Password = value;
            }
        }
    }

    /// <summary>
    /// Holds only EraseAmount, as text, and has no Value field, unlike Bottom.
    /// </summary>
    public class EntireFrame
    {
        // メンバー変数
        private string m_EraseAmount;
        // コンストラクタ
        public EntireFrame() 
        {
        }
        // クローン
        public EntireFrame Clone()
        {
            EntireFrame rtnClass = new EntireFrame();
            // The single string is copied by reference, which fully separates the copy since there
            // is nothing nested.
            rtnClass.EraseAmount = this.m_EraseAmount;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(EntireFrame obj)
        {
            if (obj != null)
            {
                if ((this.m_EraseAmount == null && obj.EraseAmount != null) || (this.m_EraseAmount != null && obj.EraseAmount == null))
                    return false;
                else if (this.m_EraseAmount != null && obj.EraseAmount != null)
                {
                    if (obj.EraseAmount.Equals(this.m_EraseAmount) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string EraseAmount
        {
            get 
            {
                return this.m_EraseAmount;
            }
            set 
            {
                this.m_EraseAmount = value;
            }
        }
    }

    /// <summary>
    /// Single-string setting, the last in this namespace block; same Clone and Equals pattern.
    /// </summary>
    public class Extraction
    {
        // メンバー変数
        private string m_Value;
        // コンストラクタ
        public Extraction() 
        {
        }
        // クローン
        public Extraction Clone()
        {
            Extraction rtnClass = new Extraction();
            rtnClass.Value = this.m_Value;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(Extraction obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                    return false;
                else if (this.m_Value != null && obj.Value != null)
                {
                    // Ordinal, case-sensitive match; the comparison is reached only when both
                    // Values are non-null.
                    if (obj.Value.Equals(this.m_Value) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string Value
        {
            get 
            {
                return this.m_Value;
            }
            set 
            {
                this.m_Value = value;
            }
        }
    }
}
