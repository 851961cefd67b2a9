// Stand-in for the host program (EPControl): its globals and UI text blocks.
using System;

namespace EPControl
{
    /// <summary>Loads the task or actions with this id.</summary>
    public delegate clsTask fnLoadEventHandler(bool bActions, int id);

    public static class clsAppGlobals
    {
        /// <summary>True at run time, false in the designer.</summary>
        public static bool RunMode;
        /// <summary>The host's loader of tasks; null until the host sets it.</summary>
        public static fnLoadEventHandler OnLoadEventHandler;
        public static clsUIText objUIText = new clsUIText();

        public static void NotifyException(object sender, Exception e)
        {
            Console.Error.WriteLine(sender + ": " + e.Message);
        }
    }

    /// <summary>The host's UI texts: the text of a block in the current language, here its default.</summary>
    public class clsUIText
    {
        public string GetText(IUIText block, ushort index)
        {
            return block.GetText(index);
        }
    }

    /// <summary>A block of UI texts of a type, numbered from baseID within catID.</summary>
    public class clsUIMessages : IUIText
    {
        private readonly string[] texts;

        public clsUIMessages(ushort count, ushort catID, string typeName, ushort baseID, string title)
        {
            texts = new string[count];
        }
        public ushort Count { get { return (ushort)texts.Length; } }
        public void SetDefault(ushort index, string text) { texts[index] = text; }
        public string GetText(ushort index) { return index < texts.Length ? texts[index] ?? "" : ""; }
    }

    public static class Categories
    {
        public const int C_CATEGORY_CONTROLDEV = 0;
    }

    public static class ep
    {
        public static clsUIMessages objCtrlTypes = MakeCtrlTypes();

        private static clsUIMessages MakeCtrlTypes()
        {
            clsUIMessages m = new clsUIMessages(1, 0, "Control types", 0, "Categories");
            m.SetDefault(Categories.C_CATEGORY_CONTROLDEV, "Control devices");
            return m;
        }
    }
}
