/*
 * Describes a scanner's capabilities as a Color string, an Adf string and an optional ReadingSize.
 * ReadingSize holds an optional Max and an optional Min, each a pair of X and Y strings. Data
 * nests in three levels, and both Clone and Equals follow the same tree: ScannerInformation
 * delegates to ReadingSize, which delegates to Max and Min. Every level copies into new objects,
 * so a cloned ScannerInformation shares only strings with its source. Equality holds only when
 * every string at every level matches, with null matching only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// Max ( type: Class )
    /// </summary>
    public class Max
    {
        public Max()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public Max Clone()
        {
            // X and Y are strings, so this copy is complete and the new Max is independent of this
            // one.
            Max retObj = new Max();
            retObj.X = this.m_X;
            retObj.Y = this.m_Y;
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Max obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Coordinates are compared as text, not as numbers: an X of "100" and one of "100.0"
            // are unequal here, and so are values that differ only in surrounding spaces.
            if (this.m_X == null && obj.X != null ||
                this.m_X != null && obj.X == null)
            {
                return false;
            }
            else if (this.m_X != null && obj.X != null &&
                !obj.X.Equals(this.m_X))
            {
                return false;
            }

            // Y is examined only when X already matches.
            if (this.m_Y == null && obj.Y != null ||
                this.m_Y != null && obj.Y == null)
            {
                return false;
            }
            else if (this.m_Y != null && obj.Y != null &&
                !obj.Y.Equals(this.m_Y))
            {
                return false;
            }

            return true;
        }

        #region privateMember
        /// <summary> m_X ( type: string ) </summary>
        private string m_X;
        /// <summary> m_Y ( type: string ) </summary>
        private string m_Y;
        #endregion

        #region Property
        /// <summary> X (get/set) </summary>
        public string X
        {
            // X is stored as text; nothing here parses or range-checks it.
            get { return this.m_X; }
            set { this.m_X = value; }
        }
        /// <summary> Y (get/set) </summary>
        public string Y
        {
            get { return this.m_Y; }
            set { this.m_Y = value; }
        }
        #endregion
    }

    /// <summary>
    /// Min ( type: Class )
    /// </summary>
    public class Min
    {
        public Min()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public Min Clone()
        {
            // Min copies the same way as Max, but the two are separate types, so a Min can be
            // compared only with a Min through this method.
            Min retObj = new Min();
            retObj.X = this.m_X;
            retObj.Y = this.m_Y;
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Min obj)
        {
            if (obj == null)
            {
                return false;
            }

            // The same rules as Max.Equals apply: X before Y, null matches only null, and the
            // comparison is ordinal and case-sensitive.
            if (this.m_X == null && obj.X != null ||
                this.m_X != null && obj.X == null)
            {
                return false;
            }
            else if (this.m_X != null && obj.X != null &&
                !obj.X.Equals(this.m_X))
            {
                return false;
            }

            if (this.m_Y == null && obj.Y != null ||
                this.m_Y != null && obj.Y == null)
            {
                return false;
            }
            else if (this.m_Y != null && obj.Y != null &&
                !obj.Y.Equals(this.m_Y))
            {
                return false;
            }

            return true;
        }

        #region privateMember
        /// <summary> m_X ( type: string ) </summary>
        private string m_X;
        /// <summary> m_Y ( type: string ) </summary>
        private string m_Y;
        #endregion

        #region Property
        /// <summary> X (get/set) </summary>
        public string X
        {
            get { return this.m_X; }
            set { this.m_X = value; }
        }
        /// <summary> Y (get/set) </summary>
        public string Y
        {
            get { return this.m_Y; }
            set { this.m_Y = value; }
        }
        #endregion
    }

    /// <summary>
    /// ReadingSize ( type: Class )
    /// </summary>
    public class ReadingSize
    {
        /// <summary>
        /// Max and Min start null; an empty ReadingSize equals another empty one, but not one that
        /// holds a Max whose coordinates are both null.
        /// </summary>
        public ReadingSize()
        {
            // memberInitialize
            m_Max = null;
            m_Min = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ReadingSize Clone()
        {
            ReadingSize retObj = new ReadingSize();
            // Max and Min are cloned separately, so either may be absent; for example, a
            // ReadingSize with only Min set yields a copy with only a new Min.
            if (this.m_Max != null) { retObj.Max = this.m_Max.Clone(); }
            if (this.m_Min != null) { retObj.Min = this.m_Min.Clone(); }
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ReadingSize obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Max is compared before Min, each through its own Equals, returning false at the
            // first mismatch.
            if (this.m_Max == null && obj.Max != null ||
                this.m_Max != null && obj.Max == null)
            {
                return false;
            }
            else if (this.m_Max != null && obj.Max != null &&
                !obj.Max.Equals(this.m_Max))
            {
                return false;
            }

            if (this.m_Min == null && obj.Min != null ||
                this.m_Min != null && obj.Min == null)
            {
                return false;
            }
            else if (this.m_Min != null && obj.Min != null &&
                !obj.Min.Equals(this.m_Min))
            {
                return false;
            }

            return true;
        }

        #region privateMember
        /// <summary> m_Max ( type: Class ) </summary>
        private Max m_Max;
        /// <summary> m_Min ( type: Class ) </summary>
        private Min m_Min;
        #endregion

        #region Property
        /// <summary> Max (get/set) </summary>
        public Max Max
        {
            get { return this.m_Max; }
            set { this.m_Max = value; }
        }
        /// <summary> Min (get/set) </summary>
        public Min Min
        {
            // Assigning null to Min removes it, which Clone keeps and Equals treats as different
            // from any present Min.
            get { return this.m_Min; }
            set { this.m_Min = value; }
        }
        #endregion
    }

    /// <summary>
    /// ScannerInformation ( type: Class )
    /// </summary>
    public class ScannerInformation
    {
        /// <summary>
        /// Color and Adf also start null as string fields, so a new ScannerInformation has every
        /// member unset.
        /// </summary>
        public ScannerInformation()
        {
            // memberInitialize
            m_ReadingSize = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ScannerInformation Clone()
        {
            ScannerInformation retObj = new ScannerInformation();
            // Color and Adf are plain strings copied by reference; ReadingSize is cloned, so the
            // nested Max and Min become new objects too.
            retObj.Color = this.m_Color;
            retObj.Adf = this.m_Adf;
            if (this.m_ReadingSize != null) { retObj.ReadingSize = this.m_ReadingSize.Clone(); }
            return retObj;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ScannerInformation obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Members are checked in the order Color, Adf, ReadingSize; the nested check runs only
            // when both strings already match.
            if (this.m_Color == null && obj.Color != null ||
                this.m_Color != null && obj.Color == null)
            {
                return false;
            }
            else if (this.m_Color != null && obj.Color != null &&
                !obj.Color.Equals(this.m_Color))
            {
                return false;
            }

            if (this.m_Adf == null && obj.Adf != null ||
                this.m_Adf != null && obj.Adf == null)
            {
                return false;
            }
            else if (this.m_Adf != null && obj.Adf != null &&
                !obj.Adf.Equals(this.m_Adf))
            {
                return false;
            }

            // A ReadingSize present on one side and absent on the other makes the objects unequal,
            // even when that ReadingSize holds only nulls.
            if (this.m_ReadingSize == null && obj.ReadingSize != null ||
                this.m_ReadingSize != null && obj.ReadingSize == null)
            {
                return false;
            }
            else if (this.m_ReadingSize != null && obj.ReadingSize != null &&
                !obj.ReadingSize.Equals(this.m_ReadingSize))
            {
                return false;
            }

            return true;
        }

        #region privateMember
        /// <summary> m_Color ( type: string ) </summary>
        private string m_Color;
        /// <summary> m_Adf ( type: string ) </summary>
        private string m_Adf;
        /// <summary> m_ReadingSize ( type: Class ) </summary>
        private ScannerInformationNS.ReadingSize m_ReadingSize;
        #endregion

        #region Property
        /// <summary> Color (get/set) </summary>
        public string Color
        {
            get { return this.m_Color; }
            set { this.m_Color = value; }
        }
        /// <summary> Adf (get/set) </summary>
        public string Adf
        {
            get { return this.m_Adf; }
            set { this.m_Adf = value; }
        }
        /// <summary> ReadingSize (get/set) </summary>
        public ScannerInformationNS.ReadingSize ReadingSize
        {
            // The getter returns the stored ReadingSize, so setting Max or Min through it edits
            // this ScannerInformation in place.
            get { return this.m_ReadingSize; }
            set { this.m_ReadingSize = value; }
        }
        #endregion
    }
}
