/*
 * One selectable header image: a display name paired with the image's file path, both bindable and
 * both null until assigned.
 */
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.UI.Wpf.ViewModels
{
    public class JobButtonsImageOption : ObservableObject
    {
        private string _name;
        private string _filePath;

        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value); }
        }

        public string FilePath
        {
            get { return _filePath; }
            set { SetProperty(ref _filePath, value); }
        }
    }
}
