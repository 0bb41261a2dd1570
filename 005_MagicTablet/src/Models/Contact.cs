using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MagicTablet.View
{
    /// <summary>
    /// One row of the app information list (AppInfoView): Unquie is the key the page acts on, Name
    /// and Status the two shown lines; IsSelect marks the highlighted row.
    /// </summary>
    public class Contact : INotifyPropertyChanged
    {
        bool isSelect;

        public string Unquie { get; set; }
        public string Name { get; set; }
        public string Status { get; set; }

        public bool IsSelect
        {
            get => isSelect;
            set
            {
                if (isSelect != value)
                {
                    isSelect = value;
                    OnPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
