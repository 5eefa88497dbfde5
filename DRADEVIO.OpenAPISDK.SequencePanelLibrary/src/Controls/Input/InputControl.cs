/*
 * Abstract base for the panel's input controls that holds the identifier, labels and flags the
 * subclasses share. Each subclass constructor passes through this constructor's id check before it
 * writes its own kind into m_Type. After construction, MeaningType is Other, UsageType is All and
 * EditType is Show, both flags are false and IconNo stays 0.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public abstract class InputControl {
    private string                    m_ID;
    /// <summary>
    /// Protected so each subclass constructor can set it, while the public Type property only reads
    /// it.
    /// </summary>
    protected InputControlType        m_Type;
    private string                    m_Name;
    private string                    m_Message;
    private MeaningType               m_MeaningType;
    private UsageType                 m_UsageType;
    private EditType                  m_EditType;
    private int                       m_IconNo;
    private bool                      m_CausesValidation;
    private bool                      m_UpdateScreenAfterInput;

    public InputControl(string id, string name, string message) {
      if (id == null) {
        throw new ArgumentNullException("id");
      }
      // The length is measured after trimming and must be 1 to 16, so " a " counts as 1 and
      // passes, and an id made only of spaces fails. The untrimmed id is the one stored.
      int l = id.Trim().Length;

      if (l < 1 || l > 16) {
        throw new ArgumentOutOfRangeException("id");
      }
      
      m_ID                     = id;
      m_Name                   = name;
      m_Message                = message;
      m_MeaningType            = MeaningType.Other;
      m_UsageType              = UsageType.All;
      m_EditType               = EditType.Show;
      m_CausesValidation       = false;
      m_UpdateScreenAfterInput = false;
    }

    public string ID {
      get { return m_ID; }
      // The setter stores any value as given; the null and 1 to 16 length checks run only in the
      // constructor.
      set { m_ID = value; }
    }
    public InputControlType Type {
      get { return m_Type; }
    }
    public string Name {
      get { return m_Name; }
      set { m_Name = value; }
    }
    public string Message {
      get { return m_Message; }
      set { m_Message = value; }
    }
    public MeaningType MeaningType {
      get { return m_MeaningType; }
      set { m_MeaningType = value; }
    }
    public UsageType UsageType {
      get { return m_UsageType; }
      set { m_UsageType = value; }
    }
    public EditType EditType {
      get { return m_EditType; }
      set { m_EditType = value; }
    }
    public int IconNo {
      get { return m_IconNo; }
      set { m_IconNo = value; }
    }
    public bool CausesValidation {
      get { return m_CausesValidation; }
      set { m_CausesValidation = value; }
    }
    public bool UpdateScreenAfterInput {
      get { return m_UpdateScreenAfterInput; }
      set { m_UpdateScreenAfterInput = value; }
    }
  }
}
