// Stand-in for DevExpress.Skins, DevExpress.LookAndFeel and DevExpress.UserSkins: skin names are only held;
// the skin manager lists a few built-in names and the names that have been set on a look-and-feel.
using System.Collections;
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

    /// <summary>The skins that can be chosen: a few built in, and any name set on a look-and-feel.</summary>
    public class SkinContainerCollection : CollectionBase
    {
        internal SkinContainerCollection()
        {
            foreach (string name in new[] { "DevExpress Style", "Office 2010 Blue", "Office 2010 Black", "Caramel", "Money Twins" })
            {
                Register(name);
            }
        }

        internal void Register(string skinName)
        {
            foreach (SkinContainer skin in InnerList)
            {
                if (skin.SkinName == skinName)
                {
                    return;
                }
            }
            if (!string.IsNullOrEmpty(skinName))
            {
                InnerList.Add(new SkinContainer(skinName));
            }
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
