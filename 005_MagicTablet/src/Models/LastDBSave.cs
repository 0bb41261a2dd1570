/*
 * Holds the same canvas fields as DBSaveList, with the same change-notifying IsSelect flag, but
 * its ID is a primary key without AutoIncrement.
 */
using MagicTablet.Data;
using MagicTablet.ViewModels;
using SQLite;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace MagicTablet.Models
{
    public class LastDBSave : INotifyPropertyChanged
    {
        /// <summary>
        /// Without AutoIncrement the caller must set ID. Each ID can exist only once in the table,
        /// so writing a second row with the same ID either conflicts with the first or replaces it,
        /// depending on the insert call used.
        /// </summary>
        [PrimaryKey]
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

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
