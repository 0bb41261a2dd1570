using Xamarin.Forms;

namespace MagicTablet.Behavior
{
    /// <summary>
    /// Lets an Entry hold only a number: a change that does not leave an empty text or a number is
    /// undone.
    /// </summary>
    public class NumericEntryBehavior : Behavior<Entry>
    {
        protected override void OnAttachedTo(Entry entry)
        {
            entry.TextChanged += OnEntryTextChanged;
            base.OnAttachedTo(entry);
        }

        protected override void OnDetachingFrom(Entry entry)
        {
            entry.TextChanged -= OnEntryTextChanged;
            base.OnDetachingFrom(entry);
        }

        static void OnEntryTextChanged(object sender, TextChangedEventArgs args)
        {
            if (string.IsNullOrEmpty(args.NewTextValue))
                return;

            if (!double.TryParse(args.NewTextValue, out _))
                ((Entry)sender).Text = args.OldTextValue;
        }
    }
}
