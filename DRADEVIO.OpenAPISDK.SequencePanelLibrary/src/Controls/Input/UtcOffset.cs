/*
 * Hour and minute pair for an offset from UTC; neither setter checks ranges, and the parameterless
 * constructor leaves both at 0.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public class UtcOffset {
    private int m_Hour;
    private int m_Minute;

    public UtcOffset() {
    }
    public UtcOffset(int hour, int minute) {
      m_Hour      = hour;
      m_Minute    = minute;
    }

    public int Hour {
      get { return m_Hour; }
      set { m_Hour = value; }
    }
    public int Minute {
      get { return m_Minute; }
      set { m_Minute = value; }
    }
  }
}
