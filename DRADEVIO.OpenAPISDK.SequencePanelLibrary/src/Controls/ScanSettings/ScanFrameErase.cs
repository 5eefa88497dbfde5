using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// FrameEraseEntireFrame
    /// </summary>
    public class ScanFrameEraseEntireFrame
    {
        /// <summary>
        /// Erase amount
        /// </summary>
        private decimal m_EraseAmount;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanFrameEraseEntireFrame()
        {
            // Erase amounts in this file start at 0 and are not range-checked.
            m_EraseAmount = 0.0m;
        }

        /// <summary>
        /// EraseAmount
        /// </summary>
        public decimal EraseAmount
        {
            get
            {
                return m_EraseAmount;
            }
            set
            {
                m_EraseAmount = value;
            }
        }
    }

    /// <summary>
    /// FrameErase
    /// </summary>
    public class ScanFrameErase
    {
        /// <summary>
        /// Value
        /// </summary>
        private bool m_Value;
        /// <summary>
        /// EntireFrame
        /// </summary>
        private ScanFrameEraseEntireFrame m_EntireFrame;
        /// <summary>
        /// Separate
        /// </summary>
        private ScanFrameEraseSeparate m_Separate;
        /// <summary>
        /// Type
        /// </summary>
        private ScanEraseType m_Type;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanFrameErase()
        {
            // Frame erase starts on with ENTIRE_FRAME as the type; the Separate values are kept
            // even when that type is in use.
            m_Value = true;
            m_EntireFrame = new ScanFrameEraseEntireFrame();
            m_Separate = new ScanFrameEraseSeparate();
            // Type decides whether EntireFrame or Separate applies; both sub-objects always exist
            // after construction.
            m_Type = ScanEraseType.EntireFrame;
        }

        /// <summary>
        /// Value
        /// </summary>
        public bool Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// EntireFrame
        /// </summary>
        public ScanFrameEraseEntireFrame EntireFrame
        {
            get
            {
                return m_EntireFrame;
            }
            set
            {
                m_EntireFrame = value;
            }
        }

        /// <summary>
        /// Separate
        /// </summary>
        public ScanFrameEraseSeparate Separate
        {
            get
            {
                return m_Separate;
            }
            set
            {
                m_Separate = value;
            }
        }

        /// <summary>
        /// Type
        /// </summary>
        public ScanEraseType Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
    }
    
    /// <summary>
    /// FrameEraseSeparate
    /// </summary>
    public class ScanFrameEraseSeparate
    {
        /// <summary>
        /// Top
        /// </summary>
        private ScanFrameEraseSeparateTop m_Top;
        /// <summary>
        /// Bottom
        /// </summary>
        private ScanFrameEraseSeparateBottom m_Bottom;
        /// <summary>
        /// Left
        /// </summary>
        private ScanFrameEraseSeparateLeft m_Left;
        /// <summary>
        /// Right
        /// </summary>
        private ScanFrameEraseSeparateRight m_Right;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanFrameEraseSeparate()
        {
            // Each edge gets its own object, so edges can be set independently.
            m_Top = new ScanFrameEraseSeparateTop();
            m_Bottom = new ScanFrameEraseSeparateBottom();
            m_Left = new ScanFrameEraseSeparateLeft();
            m_Right = new ScanFrameEraseSeparateRight();
        }

        /// <summary>
        /// Top
        /// </summary>
        public ScanFrameEraseSeparateTop Top
        {
            get
            {
                return m_Top;
            }
            set
            {
                m_Top = value;
            }
        }

        /// <summary>
        /// Bottom
        /// </summary>
        public ScanFrameEraseSeparateBottom Bottom
        {
            get
            {
                return m_Bottom;
            }
            set
            {
                m_Bottom = value;
            }
        }
        
        /// <summary>
        /// Left
        /// </summary>
        public ScanFrameEraseSeparateLeft Left
        {
            get
            {
                return m_Left;
            }
            set
            {
                m_Left = value;
            }
        }
        
        /// <summary>
        /// Right
        /// </summary>
        public ScanFrameEraseSeparateRight Right
        {
            get
            {
                return m_Right;
            }
            set
            {
                m_Right = value;
            }
        }
    }

    /// <summary>
    /// Frame erase separate top
    /// </summary>
    public class ScanFrameEraseSeparateTop
    {
        /// <summary>
        /// Top erase
        /// </summary>
        private ScanFrameEraseTop m_TopErase;
        /// <summary>
        /// Erase amount
        /// </summary>
        private decimal m_EraseAmount;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanFrameEraseSeparateTop()
        {
            // Valid is the starting choice for every edge, with an erase amount of 0.
            m_TopErase = ScanFrameEraseTop.Valid;
            m_EraseAmount = 0.0m;
        }

        /// <summary>
        /// Erase amount
        /// </summary>
        public decimal EraseAmount
        {
            get
            {
                return m_EraseAmount;
            }
            set
            {
                m_EraseAmount = value;
            }
        }

        /// <summary>
        /// Top erase
        /// </summary>
        public ScanFrameEraseTop TopErase
        {
            get
            {
                return m_TopErase;
            }
            set
            {
                m_TopErase = value;
            }
        }
    }

    /// <summary>
    /// Frame erase separate left
    /// </summary>
    public class ScanFrameEraseSeparateLeft
    {
        /// <summary>
        /// Left erase
        /// </summary>
        private ScanFrameEraseLeft m_LeftErase;
        /// <summary>
        /// Erase amount
        /// </summary>
        private decimal m_EraseAmount;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanFrameEraseSeparateLeft()
        {
            m_LeftErase = ScanFrameEraseLeft.Valid;
            m_EraseAmount = 0.0m;
        }

        /// <summary>
        /// Erase amount
        /// </summary>
        public decimal EraseAmount
        {
            get
            {
                return m_EraseAmount;
            }
            set
            {
                m_EraseAmount = value;
            }
        }

        /// <summary>
        /// Left erase
        /// </summary>
        public ScanFrameEraseLeft LeftErase
        {
            get
            {
                return m_LeftErase;
            }
            set
            {
                m_LeftErase = value;
            }
        }
    }

    /// <summary>
    /// Frame erase separate bottom
    /// </summary>
    public class ScanFrameEraseSeparateBottom
    {
        /// <summary>
        /// Erase amount
        /// </summary>
        private decimal m_EraseAmount;
        /// <summary>
        /// Bottom erase
        /// </summary>
        private ScanFrameEraseBottom m_BottomErase;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanFrameEraseSeparateBottom()
        {
            m_BottomErase = ScanFrameEraseBottom.Valid;
            m_EraseAmount = 0.0m;
        }

        /// <summary>
        /// Erase amount
        /// </summary>
        public decimal EraseAmount
        {
            get
            {
                return m_EraseAmount;
            }
            set
            {
                m_EraseAmount = value;
            }
        }

        /// <summary>
        /// Bottom erase
        /// </summary>
        public ScanFrameEraseBottom BottomErase
        {
            get
            {
                return m_BottomErase;
            }
            set
            {
                m_BottomErase = value;
            }
        }
    }

    /// <summary>
    /// Frame erase separate right
    /// </summary>
    public class ScanFrameEraseSeparateRight
    {
        /// <summary>
        /// Right erase
        /// </summary>
        private ScanFrameEraseRight m_RightErase;
        /// <summary>
        /// Erase amount
        /// </summary>
        private decimal m_EraseAmount;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanFrameEraseSeparateRight()
        {
            m_RightErase = ScanFrameEraseRight.Valid;
            m_EraseAmount = 0.0m;
        }

        /// <summary>
        /// Erase amount
        /// </summary>
        public decimal EraseAmount
        {
            get
            {
                return m_EraseAmount;
            }
            set
            {
                m_EraseAmount = value;
            }
        }

        /// <summary>
        /// Right erase
        /// </summary>
        public ScanFrameEraseRight RightErase
        {
            get
            {
                return m_RightErase;
            }
            set
            {
                m_RightErase = value;
            }
        }
    }
}
