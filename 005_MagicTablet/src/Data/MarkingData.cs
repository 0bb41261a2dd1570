/*
 * Keeps the list of canvas items together with the item that is currently selected.
 */
using MagicTablet.ViewModels;
using System;
using System.Collections.Generic;

namespace MagicTablet.Data
{
    public class MarkingData : ICloneable
    {
        public List<TouchManipulationBitmap> BitmapCollection { get; set; }
        public TouchManipulationBitmap CurrentSelectBitmap { get; set; }

        public MarkingData()
        {
            BitmapCollection = new List<TouchManipulationBitmap>();
            CurrentSelectBitmap = null;
        }
        /// <summary>
        /// The clone shares this instance's list object rather than copying it, so changes to
        /// either list show in both, and the clone's selection starts as null.
        /// </summary>
        public object Clone()
        {
            MarkingData markData = new MarkingData()
            {
                BitmapCollection = this.BitmapCollection
            };

            return markData;
        }
    }
}
