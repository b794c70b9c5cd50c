// Stand-in for DevExpress.Skins, DevExpress.LookAndFeel and DevExpress.UserSkins: skin names are only held;
// the skin manager lists the names that have been set on a look-and-feel.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        private readonly string skinName;

        public SkinContainer(string skinName)
        {
            this.skinName = skinName;
        }

        public string SkinName
        {
            get { return skinName; }
        }
    }

    public class SkinContainerCollection : IEnumerable
    {
        private readonly List<SkinContainer> skins = new List<SkinContainer>();

        public int Count
        {
            get { return skins.Count; }
        }

        internal void Register(string skinName)
        {
            if (string.IsNullOrEmpty(skinName) || skins.Exists(s => s.SkinName == skinName))
            {
                return;
            }
            skins.Add(new SkinContainer(skinName));
        }

        public IEnumerator GetEnumerator()
        {
            return skins.GetEnumerator();
        }
    }

    public class SkinManager
    {
        private static readonly SkinManager defaultManager = new SkinManager();
        private readonly SkinContainerCollection skins = new SkinContainerCollection();

        public static SkinManager Default
        {
            get { return defaultManager; }
        }

        public SkinContainerCollection Skins
        {
            get { return skins; }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private string skinName = "";

        public string SkinName
        {
            get { return skinName; }
            set
            {
                skinName = value ?? "";
                DevExpress.Skins.SkinManager.Default.Skins.Register(skinName);
            }
        }
    }

    public class DefaultLookAndFeel : Component
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    internal static class Placeholder
    {
    }
}
