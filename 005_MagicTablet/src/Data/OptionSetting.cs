/*
 * Holds bindable sizing and device options: size, letter and rotation step gaps, ring and pen
 * diameters and widths, and a device type string. Each public property forwards to a private
 * backing property and raises PropertyChanged with its own name only when the value actually
 * changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MagicTablet.Data
{
    public class OptionSetting
        : INotifyPropertyChanged
    {
        #region 속성
        /// <summary>
        /// The private auto-properties serve as backing storage. The constructor writes most of
        /// them directly, so those defaults are set without raising PropertyChanged.
        /// </summary>
        private int sizeChangeGap { get; set; }        
        private int letterChangeGap { get; set; }
        private int rotateChangeGap { get; set; }
        private float ringDiameter { get; set; }
        private float ringWidth { get; set; }
        private float penDiameter { get; set; }
        private float penWidth { get; set; }
        private string deviceType { get; set; }        

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region 사이징정보
        public int SizeGap
        {
            get => sizeChangeGap;
            set
            {
                // The equality check means that setting the same value again raises no
                // notification to bound views.
                if (sizeChangeGap != value)
                {
                    sizeChangeGap = value;
                    OnPropertyChanged();
                }
            }
        }

        public int LetterGap
        {
            get => letterChangeGap;
            set
            {
                if (letterChangeGap != value)
                {
                    letterChangeGap = value;
                    OnPropertyChanged();
                }
            }
        }

        public int RotateGap
        {
            get => rotateChangeGap;
            set
            {
                if(rotateChangeGap != value)
                {
                    rotateChangeGap = value;
                    OnPropertyChanged();
                }
            }
        }

        public float RingDiameter
        {
            get => ringDiameter;
            set
            {
                // Float values are compared exactly, so any difference, however small, counts as a
                // change and raises a notification.
                if (ringDiameter != value)
                {
                    ringDiameter = value;
                    OnPropertyChanged();
                }
            }
        }        

        public float RingWidth
        {
            get => ringWidth;
            set
            {
                if (ringWidth != value)
                {
                    ringWidth = value;
                    OnPropertyChanged();
                }
            }
        }

        public float PenDiameter
        {
            get => penDiameter;
            set
            {
                if (penDiameter != value)
                {
                    penDiameter = value;
                    OnPropertyChanged();
                }
            }
        }

        public float PenWidth
        {
            get => penWidth;
            set
            {
                if (penWidth != value)
                {
                    penWidth = value;
                    OnPropertyChanged();
                }
            }
        }

        public string DeviceType
        {
            get => deviceType;
            set
            {
                if (deviceType != value)
                {
                    deviceType = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Defaults are a size gap of 6, letter and rotation gaps of 2, and 0 for every ring and
        /// pen measurement. DeviceType goes through its public setter instead, changing null to
        /// empty and raising PropertyChanged, although no handler can be attached yet during
        /// construction.
        /// </summary>
        public OptionSetting()
        {
            sizeChangeGap = 6;
            letterChangeGap = 2;
            rotateChangeGap = 2;
            ringDiameter = 0;
            ringWidth = 0;
            penDiameter = 0;
            penWidth = 0;
            DeviceType = "";
        }

        #endregion


    }
}
