using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// The shortcuts of a panel, in panel order.
    /// </summary>
    public class ShortcutPanel : CollectionBase
    {
        /// <summary>
        /// Adds a shortcut at the end and returns its index.
        /// </summary>
        public int Add(ShortcutInfo value)
        {
            return List.Add(value);
        }

        /// <summary>
        /// Gets the shortcut at the index.
        /// </summary>
        public ShortcutInfo this[int index]
        {
            get { return (ShortcutInfo)List[index]; }
        }

        /// <summary>
        /// Converts the shortcuts to the ShortCutList message class.
        /// </summary>
        /// <returns>ShortCutList message class</returns>
        public IF.Common.ShortCutListNS.ShortCutList ToShortCutList()
        {
            var list = new IF.Common.ShortCutListNS.ShortCutList();
            foreach (ShortcutInfo shortcut in List)
            {
                list.Add(shortcut.ToShortCut());
            }
            return list;
        }

        /// <summary>
        /// Replaces the shortcuts with those of the ShortCutList message class. Each entry becomes
        /// the shortcut class of its kind; a kind without its own class keeps only the kind.
        /// </summary>
        /// <param name="source">ShortCutList message class</param>
        public void Parse(IF.Common.ShortCutListNS.ShortCutList source)
        {
            if (source == null) throw new System.ArgumentNullException("source");
            List.Clear();
            if (source.ShortCut == null)
            {
                return;
            }
            foreach (IF.Common.ShortCutListNS.ShortCut item in source.ShortCut)
            {
                int type;
                ShortcutType kind = int.TryParse(item.Type, out type) && System.Enum.IsDefined(typeof(ShortcutType), type)
                    ? (ShortcutType)type : ShortcutType.Undefined;
                ShortcutInfo shortcut;
                switch (kind)
                {
                    case ShortcutType.None: shortcut = new NoneShortcut(); break;
                    case ShortcutType.Function: shortcut = new FunctionShortcut(); break;
                    case ShortcutType.CopyFunction: shortcut = new CopyFunctionShortcut(); break;
                    case ShortcutType.CopyProgram: shortcut = new CopyProgramShortcut(); break;
                    case ShortcutType.OpenAPIApplication: shortcut = new OpenAPIApplicationShortcut(); break;
                    case ShortcutType.ExternalAppsButton: shortcut = new ExternalAppsButtonShortcut(); break;
                    case ShortcutType.GroupNo: shortcut = new GroupNoShortcut(); break;
                    case ShortcutType.UserConfiguration: shortcut = new UserConfigurationShortcut(); break;
                    case ShortcutType.WidgetFunction: shortcut = new WidgetFunctionShortcut(); break;
                    case ShortcutType.EcoFunction: shortcut = new EcoFunctionShortcut(); break;
                    case ShortcutType.ControllerMenu: shortcut = new ControllerMenuShortcut(); break;
                    case ShortcutType.AddressSetting: shortcut = new AddressSettingShortcut(); break;
                    default: shortcut = new ShortcutInfo(kind); break;
                }
                shortcut.Parse(item);
                List.Add(shortcut);
            }
        }
    }
}
