/*
 * SQLite row for a saved canvas: its name, background type, lattice spacing, canvas size and
 * RingPenFlat value, under an auto-incremented ID. IsSelect raises PropertyChanged only when its
 * value actually changes, so bound views are not refreshed for nothing. As a public read/write
 * property, IsSelect is also mapped as a column by sqlite-net.
 */
using MagicTablet.Data;
using MagicTablet.ViewModels;
using SQLite;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MagicTablet.Models
{
    public class DBSaveList : INotifyPropertyChanged
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public string Name { get; set; }

        public string BackgroundType { get; set; }

        public float WidthLattice { get; set; }

        public float HeightLattice { get; set; }

        public float CanvasWidth { get; set; }

        public float CanvasHeight { get; set; }

        public int RingPenFlat { get; set; }

        private bool isSelect;

        public bool IsSelect 
        {
            get
            {
               
                return isSelect;
            }
            set
            {
                if (isSelect != value)
                {
                    isSelect = value;
                    OnPropertyChanged(nameof(IsSelect));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the name when this is called without an argument from inside a
        /// property; IsSelect passes its name explicitly.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
