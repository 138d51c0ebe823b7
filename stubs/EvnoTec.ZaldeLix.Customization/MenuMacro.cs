// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a menu macro (name, command string, help string and images) of a customization file.
using System;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    // The macro of a MenuMacro, as the host hands it out (its images loaded).
    public class Macro
    {
        private readonly MenuMacro mOwner;

        internal Macro(MenuMacro owner)
        {
            mOwner = owner;
        }

        public string Name
        {
            get { return mOwner.Name; }
        }

        public string Command
        {
            get { return mOwner.Command; }
        }

        public string HelpString
        {
            get { return mOwner.HelpString; }
        }

        public ImageSource SmallImageSource
        {
            get { return LoadImage(mOwner.SmallImage); }
        }

        public ImageSource LargeImageSource
        {
            get { return LoadImage(mOwner.LargeImage); }
        }

        // An image is a file, named as given or beside the customization file.
        private ImageSource LoadImage(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            string path = name;
            string file = mOwner.CustomizationSection?.CUIFileName;
            if (!File.Exists(path) && file != null)
                path = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), name);
            if (!File.Exists(path))
                return null;
            return new BitmapImage(new Uri(Path.GetFullPath(path)));
        }
    }

    public class MenuMacro : CustomizationElement
    {
        public MenuMacro()
        {
        }

        public MenuMacro(CustomizationElement parent) : base(parent)
        {
        }

        [XmlIgnore]
        public Macro macro
        {
            get { return new Macro(this); }
        }

        [XmlAttribute]
        public string Command { get; set; }

        [XmlAttribute]
        public string HelpString { get; set; }

        [XmlAttribute]
        public string SmallImage { get; set; }

        [XmlAttribute]
        public string LargeImage { get; set; }

        [XmlAttribute]
        public string UserData { get; set; }
    }
}
