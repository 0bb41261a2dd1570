/*
 * SQLite row for a named set of engraving settings: tool path, speed, depth, clearance and
 * hatching interval, with IsDefault marking a default set.
 */
using MagicTablet.Data;
using MagicTablet.ViewModels;
using SQLite;

namespace MagicTablet.Models
{
    public class EngravingOption
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public string Name { get; set; }
        public EngravingToolPath ToolPath { get; set; }

        public EngravingSpeed Speed { get; set; }
        public EngravingDepth Depth { get; set; }
        public EngravingClearance Clearance { get; set; }

        public HatchingInterval interval { get; set; }

        public bool IsDefault { get; set; }
    }
}
