/*
 * Three bindable models hold the settings and work rows for marking jobs. Their constructors fill
 * in defaults and load the font list from IMPDrawText.FontFamilyCreate. When that list is not
 * empty, the first font is chosen. Every public property setter compares the new value with the
 * stored one, stores it, and raises PropertyChanged only when it differs. CallerMemberName
 * supplies the property name to the event, so views bound to these objects refresh one property at
 * a time. IMPNameplateModel and IMPSettingModel each keep a MarkingList of IMPMarkingList rows,
 * and each row has its own change notification.
 */
using MagicTablet.IMP.Utill;
using Newtonsoft.Json;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;

namespace MagicTablet.IMP.Model
{
    /// <summary>
    /// Groups the nameplate values under the Common, Barcode and Serial prefixes, each with its own
    /// form text and spacing, with separate fonts for Common and Serial. It also carries the
    /// marking values Markingmode, MoveStep, Speed and Depth, which have the same names and
    /// defaults as in IMPSettingModel.
    /// </summary>
    public class IMPNameplateModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The backing values are private auto-properties rather than fields. Writing to them
        /// directly, as the constructor does, stores a value without raising PropertyChanged; only
        /// the public properties notify.
        /// </summary>
        float _width { get; set; }
        float _height { get; set; }
        string _commonForm { get; set; }
        int _commonSpace { get; set; }
        string _commonFont { get; set; }
        string _barcodeForm { get; set; }
        int _barcodeCreateMode { get; set; }
        int _barcodeMargin { get; set; }
        string _serialForm { get; set; }
        int _serialStart { get; set; }
        int _serialEnd { get; set; }
        bool _serialIsEmpty { get; set; }
        int _serialAutoGap { get; set; }
        int _serialSpace { get; set; }
        string _serialFont { get; set; }

        int _markingmode { get; set; }
        float _moveStep { get; set; }
        int _speed { get; set; }

        float _depth { get; set; }
        List<IMPMarkingList> _markingList { get; set; }

        /// <summary>
        /// FontList is a plain auto-property, so assigning a new list raises no change notification
        /// and bound views are not told.
        /// </summary>
        public List<string> FontList { get; set; }
        public IMPNameplateModel()
        {
            // This assignment goes through the MarkingList setter, so it raises PropertyChanged.
            // No handler can be attached yet during construction, so in effect it only stores the
            // new empty list.
            MarkingList = new List<IMPMarkingList>();
            // FontList must be filled before the font defaults below, because both the Common and
            // Serial font choices read it.
            FontList = IMPDrawText.FontFamilyCreate();

            _width = 80;
            _height = 50;
            _commonForm = "ABCDEF";
            _commonSpace = 0;
            // With an empty font list, _commonFont stays null and CommonFont returns null until
            // something sets it.
            if (FontList.Count != 0)
                _commonFont = FontList[0];
            _barcodeForm = "123123";
            _barcodeCreateMode = 0;
            _barcodeMargin = 0;
            // The serial defaults match IMPSettingModel's FormText, StartRange, EndRange, IsEmpty,
            // Gap and LatterSpace defaults, value for value.
            _serialForm = "ABCD-####";
            _serialStart = 0;
            _serialEnd = 100;
            _serialIsEmpty = true;
            _serialAutoGap = 1;
            _serialSpace = 0;
            // The same empty-list rule applies here: _serialFont stays null when no fonts were
            // found.
            if (FontList.Count != 0)
                _serialFont = FontList[0];
            // These marking defaults are written out again in IMPSettingModel's constructor, so
            // changing them here does not change them there.
            _markingmode = 1;
            _moveStep = 0.3f;
            _speed = 5;
            _depth = 1.5f;
        }
        /// <summary>
        /// Each property follows this pattern. For example, setting Width to 80 on a fresh model
        /// raises nothing, because 80 is already stored. Setting it to 81 stores the value and
        /// raises one event named "Width". Float values are compared exactly, so any difference at
        /// all counts as a change.
        /// </summary>
        public float Width
        {
            get => _width;
            set
            {
                if (_width != value)
                {
                    _width = value;
                    OnPropertyChanged();
                }
            }
        }
        public float Height
        {
            get => _height;
            set
            {
                if (_height != value)
                {
                    _height = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// For strings, != compares the text and not the reference, so assigning an equal string
        /// raises no event.
        /// </summary>
        public string CommonForm
        {
            get => _commonForm;
            set
            {
                if (_commonForm != value)
                {
                    _commonForm = value;
                    OnPropertyChanged();
                }
            }
        }
        public int CommonSpace
        {
            get => _commonSpace;
            set
            {
                if (_commonSpace != value)
                {
                    _commonSpace = value;
                    OnPropertyChanged();
                }
            }
        }
        public string CommonFont
        {
            get => _commonFont;
            set
            {
                if (_commonFont != value)
                {
                    _commonFont = value;
                    OnPropertyChanged();
                }
            }
        }
        public string BarcodeForm
        {
            get => _barcodeForm;
            set
            {
                if (_barcodeForm != value)
                {
                    _barcodeForm = value;
                    OnPropertyChanged();
                }
            }
        }
        public int BarcodeCreateMode
        {
            get => _barcodeCreateMode;
            set
            {
                if (_barcodeCreateMode != value)
                {
                    _barcodeCreateMode = value;
                    OnPropertyChanged();
                }
            }
        }
        public int BarcodeMargin
        {
            get => _barcodeMargin;
            set
            {
                if (_barcodeMargin != value)
                {
                    _barcodeMargin = value;
                    OnPropertyChanged();
                }
            }
        }
        public string SerialForm
        {
            get => _serialForm;
            set
            {
                if (_serialForm != value)
                {
                    _serialForm = value;
                    OnPropertyChanged();
                }
            }
        }
        public int SerialStart
        {
            get => _serialStart;
            set
            {
                if (_serialStart != value)
                {
                    _serialStart = value;
                    OnPropertyChanged();
                }
            }
        }
        public int SerialEnd
        {
            get => _serialEnd;
            set
            {
                if (_serialEnd != value)
                {
                    _serialEnd = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool SerialIsEmpty
        {
            get => _serialIsEmpty;
            set
            {
                if (_serialIsEmpty != value)
                {
                    _serialIsEmpty = value;
                    OnPropertyChanged();
                }
            }
        }
        public int SerialAutoGap
        {
            get => _serialAutoGap;
            set
            {
                if (_serialAutoGap != value)
                {
                    _serialAutoGap = value;
                    OnPropertyChanged();
                }
            }
        }
        public int SerialSpace
        {
            get => _serialSpace;
            set
            {
                if (_serialSpace != value)
                {
                    _serialSpace = value;
                    OnPropertyChanged();
                }
            }
        }
        public string SerialFont
        {
            get => _serialFont;
            set
            {
                if (_serialFont != value)
                {
                    _serialFont = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// The comparison is by reference. Adding or removing rows in the current list raises
        /// nothing; only assigning a different list instance raises "MarkingList".
        /// </summary>
        public List<IMPMarkingList> MarkingList
        {
            get => _markingList;
            set
            {
                if (_markingList != value)
                {
                    _markingList = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// The property is spelled Markingmode with a lower-case m, and binding paths must match
        /// that spelling exactly.
        /// </summary>
        public int Markingmode
        {
            get => _markingmode;
            set
            {
                if (_markingmode != value)
                {
                    _markingmode = value;
                    OnPropertyChanged();
                }
            }
        }
        public float MoveStep
        {
            get => _moveStep;
            set
            {
                if (_moveStep != value)
                {
                    _moveStep = value;
                    OnPropertyChanged();
                }
            }
        }
        public int Speed
        {
            get => _speed;
            set
            {
                if (_speed != value)
                {
                    _speed = value;
                    OnPropertyChanged();
                }
            }
        }
        public float Depth
        {
            get => _depth;
            set
            {
                if (_depth != value)
                {
                    _depth = value;
                    OnPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the name of the calling property, so each setter calls this
        /// with no argument. The null-conditional invoke makes it a no-op when nothing is
        /// subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    /// <summary>
    /// Holds the settings for a single text form: the form text, the StartRange to EndRange span,
    /// IsEmpty, Gap, LatterSpace, MarginRate, the font, Createmode and the size. It also has the
    /// same marking values and MarkingList as IMPNameplateModel. Width and Height here are ints
    /// with defaults 20 and 5, while IMPNameplateModel uses floats with defaults 80 and 50.
    /// </summary>
    public class IMPSettingModel : INotifyPropertyChanged
    {
        string _formText { get; set; }
        int _startRange { get; set; }
        int _endRange { get; set; }
        bool _isEmpty { get; set; }
        int _gap { get; set; }
        int _latterSpace { get; set; }
        int _marginrate { get; set; }
        string _fontData { get; set; }
        int _createMode { get; set; }
        int _width { get; set; }
        int _height { get; set; }
        int _markingmode { get; set; }
        float _moveStep { get; set; }
        int _speed { get; set; }

        float _depth { get; set; }
        List<IMPMarkingList> _markingList { get; set; }

        public List<string> FontList { get; set; }
        public IMPSettingModel()
        {
            // This goes through the MarkingList setter before any handler can be attached, so it
            // only stores the empty list.
            MarkingList = new List<IMPMarkingList>();
            FontList = IMPDrawText.FontFamilyCreate();
            _formText = "ABCD-####";
            _startRange = 0;
            _endRange = 100;
            _isEmpty = true;
            _gap = 1;
            _latterSpace = 0;
            _marginrate = 0;
            // If FontFamilyCreate returns no fonts, _fontData stays null and FontData reads null
            // until it is set.
            if (FontList.Count != 0)
                _fontData = FontList[0];
            _createMode = 0;
            _width = 20;
            _height = 5;
            _markingmode = 1;
            _moveStep = 0.3f;
            _speed = 5;
            _depth = 1.5f;
        }
        public string FormText
        {
            get => _formText;
            set
            {
                if (_formText != value)
                {
                    _formText = value;
                    OnPropertyChanged();
                }
            }
        }
        public int StartRange
        {
            get => _startRange;
            set
            {
                if (_startRange != value)
                {
                    _startRange = value;
                    OnPropertyChanged();
                }
            }
        }
        public int EndRange
        {
            get => _endRange;
            set
            {
                if (_endRange != value)
                {
                    _endRange = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool IsEmpty
        {
            get => _isEmpty;
            set
            {
                if (_isEmpty != value)
                {
                    _isEmpty = value;
                    OnPropertyChanged();
                }
            }
        }
        public int Gap
        {
            get => _gap;
            set
            {
                if (_gap != value)
                {
                    _gap = value;
                    OnPropertyChanged();
                }
            }
        }
        public int LatterSpace
        {
            get => _latterSpace;
            set
            {
                if (_latterSpace != value)
                {
                    _latterSpace = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// MarginRate is backed by _marginrate, which starts at 0 in the constructor.
        /// </summary>
        public int MarginRate
        {
            get => _marginrate;
            set
            {
                if (_marginrate != value)
                {
                    _marginrate = value;
                    OnPropertyChanged();
                }
            }
        }

        public string FontData
        {
            get => _fontData;
            set
            {
                if (_fontData != value)
                {
                    _fontData = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The property is named Createmode, with a lower-case m. A binding path of "CreateMode"
        /// would not resolve to it.
        /// </summary>
        public int Createmode
        {
            get => _createMode;
            set
            {
                if (_createMode != value)
                {
                    _createMode = value;
                    OnPropertyChanged();
                }
            }
        }

        public int Width
        {
            get => _width;
            set
            {
                if (_width != value)
                {
                    _width = value;
                    OnPropertyChanged();
                }
            }
        }

        public int Height
        {
            get => _height;
            set
            {
                if (_height != value)
                {
                    _height = value;
                    OnPropertyChanged();
                }
            }
        }

        public int Markingmode
        {
            get => _markingmode;
            set
            {
                if (_markingmode != value)
                {
                    _markingmode = value;
                    OnPropertyChanged();
                }
            }
        }
        public float MoveStep
        {
            get => _moveStep;
            set
            {
                if (_moveStep != value)
                {
                    _moveStep = value;
                    OnPropertyChanged();
                }
            }
        }

        public int Speed
        {
            get => _speed;
            set
            {
                if (_speed != value)
                {
                    _speed = value;
                    OnPropertyChanged();
                }
            }
        }
        public float Depth
        {
            get => _depth;
            set
            {
                if (_depth != value)
                {
                    _depth = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// As in IMPNameplateModel, only replacing the list instance raises a notification;
        /// changing its contents does not.
        /// </summary>
        public List<IMPMarkingList> MarkingList
        {
            get => _markingList;
            set
            {
                if (_markingList != value)
                {
                    _markingList = value;
                    OnPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Works the same as the nameplate model's OnPropertyChanged: the caller's name comes from
        /// CallerMemberName, and nothing happens when there are no subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    /// <summary>
    /// One row of a marking list. IMPSerialView's row template binds IsWork to the background
    /// colour, WorkText to the centred label, and IsCurrent to the marker at the right.
    /// </summary>
    public class IMPMarkingList : INotifyPropertyChanged
    {
        /// <summary>
        /// Idx has no change notification, so changing it after a row is bound does not update any
        /// view.
        /// </summary>
        public int Idx { get; set; }
        int _isWork { get; set; }
        string _workText { get; set; }
        bool _isCurrent { get; set; }

        public IMPMarkingList()
        {
            // A new row starts with IsWork 0, which IMPScheduleConverter shows as a transparent
            // background. It also starts with empty text and no current marker.
            _isWork = 0;
            _workText = "";
            _isCurrent = false;
        }
        /// <summary>
        /// IMPScheduleConverter maps this value to one of three backgrounds: 0, 1, and any other
        /// number.
        /// </summary>
        public int IsWork
        {
            get => _isWork;
            set
            {
                if (_isWork != value)
                {
                    _isWork = value;
                    OnPropertyChanged();
                }
            }
        }
        public string WorkText
        {
            get => _workText;
            set
            {
                if (_workText != value)
                {
                    _workText = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// When this is true, IMPCurrentConverter shows the marker character; when false, the
        /// marker label is empty.
        /// </summary>
        public bool IsCurrent
        {
            get => _isCurrent;
            set
            {
                if (_isCurrent != value)
                {
                    _isCurrent = value;
                    OnPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
