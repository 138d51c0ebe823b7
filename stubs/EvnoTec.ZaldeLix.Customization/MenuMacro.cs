// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a menu macro (name, command string, help string and images) of a customization file.
using System;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class Macro
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Command { get; set; }

        [XmlAttribute]
        public string HelpString { get; set; }

        [XmlAttribute]
        public string SmallImage { get; set; }

        [XmlAttribute]
        public string LargeImage { get; set; }

        [XmlIgnore]
        public ImageSource SmallImageSource
        {
            get { return LoadImage(SmallImage); }
        }

        [XmlIgnore]
        public ImageSource LargeImageSource
        {
            get { return LoadImage(LargeImage); }
        }

        [XmlIgnore]
        internal string BaseDirectory { get; set; }

        // An image is a file, named as given or beside the customization file.
        private ImageSource LoadImage(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            string path = File.Exists(name) || BaseDirectory == null ? name : Path.Combine(BaseDirectory, name);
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

        public Macro macro { get; set; } = new Macro();

        [XmlAttribute]
        public string UserData { get; set; }
    }
}
