/*
 * Holds the text-tool state that views bind to (font list, selected font, creation type, style and
 * input text) and resolves font names to SkiaSharp typefaces. Names come from two sources: the
 * families SKFontManager reports, and fonts embedded as manifest resources in the executing
 * assembly, which are found by substring match on resource names. FontFamilyCreate and
 * ViewVisibleFontListCreate fill the list, GetFontIndex maps a name to a position across both
 * sources, and CustomFont picks a typeface, falling back to the first system family or an embedded
 * bamin.ttf.
 */
using MagicTablet.Models;
using MagicTablet.ViewModels;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace MagicTablet.Data
{
    public class TextData 
        : INotifyPropertyChanged
    {
        #region 속성 
        private List<Fonts> fontList;
        /// <summary>
        /// Notifies only when a different list instance is assigned; items added to the existing
        /// list raise nothing.
        /// </summary>
        public List<Fonts> FontList
        {
            get => fontList;
            set
            {
                if (fontList != value)
                {
                    fontList = value;
                    OnPropertyChanged();
                }
            }
        }

        private Fonts selectFont;
        public Fonts SelectedFont
        {
            get => selectFont;
            set 
            { 
                if (selectFont != value)
                {
                    selectFont = value;
                    OnPropertyChanged();
                }
            }
        }

        private TextCreatType selecttype;
        public TextCreatType SelectedType
        {
            get => selecttype;
            set
            {
                if (selecttype != value)
                {
                    selecttype = value;
                    OnPropertyChanged();
                }
            }
        }

        private TextStyle selectStyle;
        public TextStyle FontStyle
        {
            get => selectStyle;
            set
            {
                if (selectStyle != value)
                {
                    selectStyle = value;
                    OnPropertyChanged();
                }
            }
        }


        private string inputText;
        public string InputText
        {
            get => inputText;
            set
            {
                if (inputText != value)
                {
                    inputText = value;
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

        #region 생성자
        /// <summary>
        /// The selected font and creation type keep their default values, null and the enum's zero
        /// value, and the list stays empty until one of the fill methods runs.
        /// </summary>
        public TextData()
        {
            fontList = new List<Fonts>();
            selectStyle = TextStyle.Nomal;
            inputText = "";
        }
        #endregion

        #region method
        /// <summary>
        /// Appends every system family except those whose name contains one of the listed
        /// substrings, then appends thirteen fixed names. The substring checks are case-sensitive,
        /// and the list is not cleared first, so a second call adds every entry again.
        /// </summary>
        public void FontFamilyCreate()
        {
            string[] fontFamilies = SKFontManager.Default.GetFontFamilies();
            foreach(string fontFamily in fontFamilies)
            {
                Fonts font = new Fonts(fontFamily);
                if (!font.FontName.Contains("sans-serif") && !font.FontName.Contains("helvetica")
                        && !font.FontName.Contains("tahoma") && !font.FontName.Contains("verdana")
                        && !font.FontName.Contains("amazon-ember-display-"))
                    fontList.Add(font);
            }

            Fonts bamin = new Fonts("bamin");
            fontList.Add(bamin);

            Fonts Indie = new Fonts("IndieFlower");
            fontList.Add(Indie);

            Fonts batang = new Fonts("batang");
            fontList.Add(batang);

            Fonts Constantia = new Fonts("Constantia");
            fontList.Add(Constantia);

            Fonts Gabriola = new Fonts("Gabriola");
            fontList.Add(Gabriola);

            Fonts Impact = new Fonts("Impact");
            fontList.Add(Impact);

            Fonts Script = new Fonts("Edwardian Script");
            fontList.Add(Script);

            Fonts mvboli = new Fonts("mvboli");
            fontList.Add(mvboli);

            Fonts Aurulent = new Fonts("AurulentSans");
            fontList.Add(Aurulent);

            Fonts Foglihten = new Fonts("Foglihten");
            fontList.Add(Foglihten);

            Fonts Liberation = new Fonts("LiberationSerif");
            fontList.Add(Liberation);

            Fonts Stilu = new Fonts("Stilu");
            fontList.Add(Stilu);

            Fonts Tangerine = new Fonts("Tangerine");
            fontList.Add(Tangerine);
        }

        /// <summary>
        /// Copies font names from the shared App.TxtData list into new Fonts objects and appends
        /// them to this list; nothing happens when App.TxtData is null.
        /// </summary>
        public void ViewVisibleFontListCreate()
        {
            if(App.TxtData != null)
            {
                for(int i=0;i<App.TxtData.FontList.Count; i++)
                {
                    Fonts font = new Fonts(App.TxtData.FontList[i].FontName);
                    fontList.Add(font);
                }
            }

        }

        /// <summary>
        /// With no system families, returns the same thirteen fixed names that FontFamilyCreate
        /// adds. Otherwise it returns the first three system families, which requires at least
        /// three families or the copy throws IndexOutOfRangeException.
        /// </summary>
        public string[] NonFontDataDefault()
        {
            string[] fontFamilies = SKFontManager.Default.GetFontFamilies();
            string[] fontNonData;
            if(fontFamilies.Length == 0)
            {
                fontNonData = new string[] { "bamin", "IndieFlower", "batang", "Constantia", "Gabriola", "Impact", "Edwardian Script", "mvboli", "AurulentSans", "Foglihten", "LiberationSerif", "Stilu", "Tangerine" };
            }
            else
            {
                fontNonData = new string[3];
                for (int i = 0; i < fontNonData.Length; i++)
                    fontNonData[i] = fontFamilies[i];
            }

            return fontNonData;
        }

        /// <summary>
        /// Indexes a combined sequence: system families first, then manifest resources. A name
        /// found among the families returns its position there; otherwise the first resource whose
        /// name contains it returns the family count plus the resource index, so 20 families and a
        /// match at resource 3 give 23. No match returns 0, the same value as the first family.
        /// </summary>
        public int GetFontIndex(string fontName)
        {
            string[] fontFamilies = SKFontManager.Default.GetFontFamilies();

            if (fontFamilies.Contains(fontName))
            {
                for (int i = 0; i < fontFamilies.Length; i++)
                {
                    if (fontFamilies[i] == fontName)
                        return i;
                }
            }
            else
            {
                string[] manifestResources = Assembly.GetExecutingAssembly().GetManifestResourceNames();

                for (int i = 0; i < manifestResources.Length; i++)
                    if (manifestResources[i].Contains(fontName))
                        return fontFamilies.Length + i;
            }

            return 0;
        }

        public static SKTypeface CustomFont(string Name, string Content)
        {
            SKTypeface custom;
            string[] fontFamilies = SKFontManager.Default.GetFontFamilies();
            // A name that is not a system family is looked up among embedded resources by
            // substring, and the first match wins, so a short name can match a longer resource
            // name.
            if (!fontFamilies.Contains(Name))
            {
                string[] manifestResources = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                string data = string.Empty;
                for (int i = 0; i < manifestResources.Length; i++)
                {
                    if (manifestResources[i].Contains(Name))
                    {
                        data = manifestResources[i];
                        break;
                    }
                }

                // With no matching resource, falls back to the first system family. When there are
                // no families either, it loads the resource named exactly bamin.ttf and returns
                // null if that resource is missing.
                if(data == "" && fontFamilies.Length != 0)
                {
                    custom = SKTypeface.FromFamilyName(fontFamilies[0]);
                    return custom;
                }
                else if(fontFamilies.Length == 0 && data == "")
                {
                    Stream stm = Assembly.GetExecutingAssembly().GetManifestResourceStream("bamin.ttf");
                    if (stm == null)
                        return null;

                    using (SKData sKStm = SKData.Create(stm))
                    {
                        custom = SKTypeface.FromData(sKStm);
                    }

                    return custom;

                }

                // Loads the matched resource stream as font data; a null stream gives a null
                // typeface.
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(data);
                if (stream == null)
                    return null;

                using (SKData skStream = SKData.Create(stream))
                {
                    custom = SKTypeface.FromData(skStream);
                }

                return custom;
            }

            // For a system family, the typeface is matched by a sample character so that a variant
            // able to draw the content's script is chosen: a Latin 'j' normally, and a Hangul
            // syllable when the content holds an OtherLetter character.
            if (!isContatinHangul(Content))
                custom = SKFontManager.Default.MatchCharacter(Name, 'j');
            else
                custom = SKFontManager.Default.MatchCharacter(Name, '가');

            return custom;
        }

        /// <summary>
        /// Returns true for any character in UnicodeCategory.OtherLetter. That category covers
        /// Hangul syllables but also other scripts such as CJK ideographs, so such content is
        /// matched with the Hangul sample as well.
        /// </summary>
        private static bool isContatinHangul(string s)
        {
            char[] charlist = s.ToCharArray();

            for(int i=0; i<charlist.Length; i++)
            {                
                var category = char.GetUnicodeCategory(charlist[i]);
                if(category == UnicodeCategory.OtherLetter)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion

    }
}
