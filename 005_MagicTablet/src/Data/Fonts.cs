/*
 * Represents one selectable font entry for data binding, with a name, a size defaulting to 16, and
 * a selection flag that raises PropertyChanged when it actually changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace MagicTablet.Data
{
    public class Fonts : INotifyPropertyChanged
    {
        bool isSelect;
        public string FontName { get; set; }
        public int FontSize { get; set; }
        public bool IsSelect
        {
            get
            {
                return isSelect;
            }
            set
            {
                // Skipping equal values keeps bindings from refreshing when the selection is set
                // to what it already is.
                if (isSelect != value)
                {
                    isSelect = value;
                    OnPropertyChanged("IsSelect");
                }
            }
        }


        public Fonts(string fontName)
        {
            FontName = fontName;
            FontSize = 16;
            isSelect = false;
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        }

    }
}
