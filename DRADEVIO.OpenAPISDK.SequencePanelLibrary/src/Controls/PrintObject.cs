/*
 * Describes one file to print as a list control. The constructor records the path and derives a
 * PrintFileFormat from its extension, and GetFileStream opens that path for reading when the bytes
 * are needed. The extension is lowercased and matched first against the enum member names, then
 * against a short table of alternative extensions; anything else leaves the format at Undefine.
 * Color type, bind type and the info button start with fixed defaults and, like the path and
 * format, can be replaced through plain properties. The format is derived only once, so setting
 * FilePath later does not update FileFormat.
 */
using System;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// PrintObjectControl
    /// </summary>
    public class PrintObject : ListControl
    {
        /// <summary>
        /// InfoButton
        /// </summary>
        private PrintObjectInfoButton m_InfoButton;
        /// <summary>
        /// FilePath
        /// </summary>
        private string m_FilePath;
        /// <summary>
        /// FileFormat
        /// </summary>
        private PrintFileFormat m_FileFormat;
        /// <summary>
        /// ColorType
        /// </summary>
        private ColorType m_ColorType;
        /// <summary>
        /// Bind type
        /// </summary>
        private BindType m_BindType;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintObject() : this("PrintObject", "PrintObject", string.Empty)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="filePath"></param>
        public PrintObject(string id ,string name, string filePath)
            : base(id, name)
        {
            // These defaults are assigned before the extension check because the matching loop can
            // return from the constructor early, and any assignment placed after it would then be
            // skipped.
            m_ColorType = ColorType.Color;
            m_BindType = BindType.Automatic;
            m_InfoButton = new PrintObjectInfoButton();
            m_FilePath = filePath;
            // Undefine is the result kept for a null path, a path without an extension, or an
            // extension not recognised below.
            m_FileFormat = PrintFileFormat.Undefine;
            // The do/while(false) block runs exactly once, so each failed check can leave it with
            // break and fall through to the end of the constructor.
            do
            {
                if (null == m_FilePath)
                {
                    break;
                }

                // Get extension(.ext) and convert lower case string.
                string strExtension = Path.GetExtension(m_FilePath).ToLower();

                // Extension
                if (null == strExtension)
                {
                    break;
                }

                // No extension
                if (strExtension == string.Empty)
                {
                    // A path such as "report", or the empty path passed by the default
                    // constructor, gives an empty extension and ends here with Undefine.
                    break;
                }

                // Remove dot
                strExtension = strExtension.Substring(1);

                // Convert lower string.
                strExtension = strExtension.ToLower();


                // Get enum of PrintFileFormat
                Array values = System.Enum.GetValues(typeof(PrintFileFormat));
                // Each enum member name is compared in lower case, so "scan.TIFF" becomes "tiff"
                // and matches Tiff directly; a match returns from the constructor at once and the
                // alias table below is skipped.
                foreach (PrintFileFormat format in values)
                {
                    if (strExtension == format.ToString().ToLower())
                    {
                        m_FileFormat = format;
                        return;
                    }
                }

                // Change format
                switch (strExtension)
                {
                    // PostScript file.
                    case "ps":
                    // The aliases here are reached only when no member name matched; for example
                    // "photo.jfif" yields "jfif" and is mapped to Jpeg.
                    case "eps":
                        {
                            m_FileFormat = PrintFileFormat.PostScript;
                            break;
                        }

                    // Jpeg file.
                    case "jpg":
                    case "jfif":
                    case "jpe":
                        {
                            m_FileFormat = PrintFileFormat.Jpeg;
                            break;
                        }

                    // Pcl file.
                    case "pj":
                        {
                            m_FileFormat = PrintFileFormat.Pcl;
                            break;
                        }

                    // PclXL file.
                    case "pjxl":
                        {
                            m_FileFormat = PrintFileFormat.Pclxl;
                            break;
                        }

                    // Tiff file.
                    case "tif":
                        {
                            m_FileFormat = PrintFileFormat.Tiff;
                            break;
                        }

                    // Any other extension leaves the format at Undefine.
                    default:
                        {
                            // Nothing to do.
                            break;
                        }
                }
            } while (false);
        }

        /// <summary>
        /// Get print file stream.
        /// </summary>
        /// <returns>A file stream that related file path.</returns>
        public Stream GetFileStream()
        {
            // Each call opens a new read-only stream on the current FilePath that other readers
            // may share; the caller owns it and must dispose it, and a missing file makes the
            // FileStream constructor throw.
            return new FileStream(m_FilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
        }

        /// <summary>
        /// InfoButton
        /// </summary>
        public PrintObjectInfoButton InfoButton
        {
            get
            {
                return m_InfoButton;
            }

            set
            {
                m_InfoButton = value;
            }
        }

        /// <summary>
        /// File path
        /// </summary>
        public string FilePath
        {
            get
            {
                return m_FilePath;
            }

            // Changing the path here does not re-derive FileFormat, which keeps the value computed
            // in the constructor or set explicitly.
            set
            {
                m_FilePath = value;
            }
        }

        /// <summary>
        /// File format
        /// </summary>
        public PrintFileFormat FileFormat
        {
            get
            {
                return m_FileFormat;
            }

            set
            {
                m_FileFormat = value;
            }
        }


        /// <summary>
        /// Get or set a color type for print.
        /// </summary>
        public ColorType ColorType
        {
            get
            {
                return m_ColorType;
            }
            set
            {
                m_ColorType = value;
            }
        }

        /// <summary>
        /// Bind type
        /// </summary>
        public BindType BindType
        {
            get
            {
                return m_BindType;
            }

            set
            {
                m_BindType = value;
            }
        }
    }
}
