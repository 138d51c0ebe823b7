using System.Windows;

// 控件的默认样式(ColorComboBox)在本程序集的 themes/generic.xaml 中
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
