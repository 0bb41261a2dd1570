/*
 * Two small bindable flag holders for sharing view state. ViewChangeData carries one change flag,
 * and SelectedItemViewData tells whether an item is selected and whether it is text. Each raises
 * PropertyChanged with the property's name only when the new value differs from the old one.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MagicTablet.Data
{
    public class ViewChangeData 
        : INotifyPropertyChanged
    {
        /// <summary>
        /// The backing storage is a private auto-property, and the public IsChange wrapper is the
        /// only path that raises notifications.
        /// </summary>
        private bool isChange { get; set; }
        public bool IsChange
        {
            get => isChange;
            set
            {
                if(isChange != value)
                {
                    isChange = value;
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

    public class SelectedItemViewData 
        : INotifyPropertyChanged
    {
        #region 속성
        private bool isSelect { get; set; }
        private bool isText { get; set; }

        /// <summary>
        /// Both flags start false and are set directly on the backing properties, so construction
        /// raises no PropertyChanged.
        /// </summary>
        public SelectedItemViewData()
        {
            isSelect = false;
            isText = false;
        }

        public bool IsSelected
        {
            get => isSelect;
            set
            { 
                if(isSelect != value)
                {
                    isSelect = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool IsText
        {
            get => isText;
            set
            {
                if(isText != value)
                {
                    isText = value;
                    OnPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
