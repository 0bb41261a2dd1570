/*
 * Moves canvas items between memory and the SQLite-backed stores reached through App. Each
 * TouchManipulationBitmap, or its TouchManipulationText subtype, becomes a Draws row holding its
 * image as base64-encoded bytes plus its position, rotation, flips and text settings. A header row
 * (DBSaveList or LastDBSave) records the design's name, background, lattice and canvas size. Named
 * saves go to App.Database and autosaves to App.LastLoadDB, while loads read App.Database,
 * App.TemplateDB or App.LastLoadDB by name and rebuild items in stored order through LoadImage.
 * The async methods catch every exception and report it only as a false result.
 */
using MagicTablet.Models;
using MagicTablet.ViewModels;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

namespace MagicTablet.Data
{
    public static class LoadNSave
    {
        #region 캔버스 불러오기,저장하기 관련
        /// <summary>
        /// Turns a base64 string of an encoded image, as written by the save methods, into a new
        /// bitmap the caller owns. The SKData, SKImage and decoded bitmap are disposed when the
        /// using blocks end, which is why the pixels are drawn into a fresh bitmap instead of
        /// returning the decoded one. Invalid base64 throws a FormatException.
        /// </summary>
        public static SKBitmap LoadImage(string bitmapdata)
        {
            byte[] bitmapData = Convert.FromBase64String(bitmapdata);

            using (SKData BitmapData = SKData.CreateCopy(bitmapData))
            using (SKImage image = SKImage.FromEncodedData(BitmapData))
            using (SKBitmap decoded = SKBitmap.FromImage(image))
            {
                // The copy is always 32-bit BGRA with premultiplied alpha, whatever format the
                // encoded image had, and it keeps the decoded image's exact width and height.
                SKBitmap bitmap = new SKBitmap(decoded.Width, decoded.Height, SKColorType.Bgra8888, SKAlphaType.Premul);
                using (SKCanvas canvas = new SKCanvas(bitmap))
                {
                    // Clears the canvas to transparent so the new bitmap holds no leftover pixel
                    // content before the image is drawn over the full rect.
                    canvas.Clear();
                    SKRect rect = new SKRect(0, 0, decoded.Width, decoded.Height);
                    canvas.DrawBitmap(decoded, rect);
                }

                return bitmap;
            }
        }

        /// <summary>
        /// Decodes the image only to read its size into App.TempletWidth and App.TempletHeight; no
        /// bitmap is kept, and everything created here is disposed.
        /// </summary>
        public static void AppSizeInsert(string bitmapdata)
        {
            byte[] bitmapData = Convert.FromBase64String(bitmapdata);

            using (SKData BitmapData = SKData.CreateCopy(bitmapData))
            using (SKImage image = SKImage.FromEncodedData(BitmapData))
            using (SKBitmap decoded = SKBitmap.FromImage(image))
            {
                App.TempletWidth = decoded.Width;
                App.TempletHeight = decoded.Height;
            }
        }
        #endregion

        #region 루틴 불러오기, 저장하기 관련

        /// <summary>
        /// Flattens a text item into a Draws row. Only the matrix translation is stored, rotation
        /// is taken from rotate, and the font is saved by name alone, so the load methods rebuild
        /// the item from these scalars rather than from a full matrix.
        /// </summary>
        public static Draws Save(string name, string BitmapData, TouchManipulationText txtInfo)
        {
            Draws draws = new Draws
            {
                BitmapData = BitmapData,
                Name = name,
                CenterX = txtInfo.CenterX,
                CenterY = txtInfo.CenterY,
                MatrixTransX = txtInfo.Matrix.TransX,
                MatrixTransY = txtInfo.Matrix.TransY,
                MatrrixRotate = txtInfo.rotate,
                LetterSpace = txtInfo.LetterSpace,
                FontSize = txtInfo.FontSize,
                InputText = txtInfo.InputText,
                Radius = txtInfo.Radius,
                CreateType = txtInfo.CreateType,
                Style = txtInfo.style,
                FontName = txtInfo.Textfont.FontName,
                ChnageSizeGap = txtInfo.ChnageFontGap,
                XReflex = txtInfo.XFlip,
                YReflex = txtInfo.YFlip
            };

            return draws;
        }

        /// <summary>
        /// Flattens a plain bitmap item. The text-only columns get neutral values, and the empty
        /// InputText matters most, because the load methods read an empty InputText as the sign
        /// that a row is a plain bitmap.
        /// </summary>
        public static Draws Save(string name, string BitmapData, TouchManipulationBitmap drawinfo)
        {
            Draws draws = new Draws
            {
                BitmapData = BitmapData,
                Name = name,
                CenterX = drawinfo.CenterX,
                CenterY = drawinfo.CenterY,
                MatrixTransX = drawinfo.Matrix.TransX,
                MatrixTransY = drawinfo.Matrix.TransY,
                MatrrixRotate = drawinfo.rotate,
                LetterSpace = 0,
                FontSize = 0,
                InputText = "",
                Radius = 0,
                CreateType = TextCreatType.None,
                Style = TextStyle.Nomal,
                FontName = "",
                ChnageSizeGap = 0,
                XReflex = drawinfo.XFlip,
                YReflex = drawinfo.YFlip
            };

            return draws;
        }

        /// <summary>
        /// Writes a named design: the header row first, then one Draws row per item in list order,
        /// each tagged with the same name so the load and remove methods can find them. Rows are
        /// written one at a time, so an exception partway through leaves the header and earlier
        /// rows stored while the method returns false.
        /// </summary>
        public async static Task<bool> DataBaseSave(List<TouchManipulationBitmap> dataList, string name, string designType, float canvasWidth, float canvasHeight)
        {
            try
            {
                DBSaveList dBSave = new DBSaveList
                {
                    Name = name,
                    BackgroundType = designType,
                    WidthLattice = App.TempletLatticeWidth,
                    HeightLattice = App.TempletLatticeHeight,
                    CanvasWidth = canvasWidth,
                    CanvasHeight = canvasHeight,
                    RingPenFlat = App.CreateMarkingType,
                    IsSelect = false
                };
                await App.Database.SaveDBListAsync(dBSave);
                foreach (TouchManipulationBitmap data in dataList)
                {
                    using (SKImage image = SKImage.FromBitmap(data.Bitmap))
                    {
                        string imageString = Convert.ToBase64String(image.Encode().ToArray());

                        Draws saveInfo;
                        // The text check must come first, because TouchManipulationText is also a
                        // TouchManipulationBitmap. Without the cast the bitmap overload would be
                        // chosen and the text, font and size settings would be lost.
                        if(data is TouchManipulationText)
                            saveInfo = Save(name, imageString, data as TouchManipulationText);
                        else
                            saveInfo = Save(name, imageString, data);

                        await App.Database.SaveDrawsAsync(saveInfo);
                    }
                }

                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }

        public async static Task<List<DBSaveList>> SaveListLoad()
        {
            return await App.Database.GetDBListAsync();
        }

        /// <summary>
        /// Deletes the header row before the Draws rows; if the first delete throws, the second is
        /// not attempted and false is returned.
        /// </summary>
        public async static Task<bool> RemoveData(string name)
        {
            try
            {
                await App.Database.DeleteDBListAsync(name);
                await App.Database.DeleteDrawsAsync(name);
                return true;
            }catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Rebuilds a saved design into dataList, reading the template store when isTemplate is
        /// true and the user store otherwise.
        /// </summary>
        public async static Task<bool> DataBaseLoad(List<TouchManipulationBitmap> dataList, string name, bool isTemplate, int margin)
        {
            try
            {
                List<Draws> drawsData;

                if (isTemplate)
                    drawsData = await App.TemplateDB.GetDrawsAsync(name);
                else
                    drawsData = await App.Database.GetDrawsAsync(name);

                //가지고 있는 데이터가 하나라도 있으면.
                if (drawsData.Count != 0)
                    dataList.Clear();

                // A name with no rows leaves dataList as it was and still returns true; existing
                // items are cleared only when at least one row is found.
                for (int idx = 0; idx < drawsData.Count; idx++)
                {
                    SKBitmap bitmap = LoadImage(drawsData[idx].BitmapData);

                    // The stored centre minus half the size gives the top-left corner.
                    // bitmap.Width / 2 is integer division, so with CenterX 100 and a width of 51
                    // the offset is 25 and x is 75.
                    float x = drawsData[idx].CenterX - (bitmap.Width / 2);
                    float y = drawsData[idx].CenterY - (bitmap.Height / 2);

                    // Any non-empty InputText makes the row a text item; rows written by the
                    // bitmap overload of Save always have an empty one.
                    if (drawsData[idx].InputText != "")
                    {
                        // Only a translation matrix is rebuilt from the stored TransX and TransY,
                        // while rotation and flips are restored through rotate, XFlip and YFlip.
                        TouchManipulationText text = new TouchManipulationText(bitmap, x, y)
                        {
                            Matrix = SKMatrix.MakeTranslation(drawsData[idx].MatrixTransX, drawsData[idx].MatrixTransY),
                            LetterSpace = drawsData[idx].LetterSpace,
                            FontSize = drawsData[idx].FontSize,
                            InputText = drawsData[idx].InputText,
                            CreateType = drawsData[idx].CreateType,
                            CenterX = drawsData[idx].CenterX,
                            CenterY = drawsData[idx].CenterY,
                            Radius = drawsData[idx].Radius,
                            style = drawsData[idx].Style,
                            rotate = drawsData[idx].MatrrixRotate,
                            ChnageFontGap = drawsData[idx].ChnageSizeGap,
                            XFlip = drawsData[idx].XReflex,
                            YFlip = drawsData[idx].YReflex
                        };

                        // Set after construction because the font lives in the Textfont object
                        // rather than in a plain property; only its name is restored.
                        text.Textfont.FontName = drawsData[idx].FontName;

                        dataList.Add(text);
                    }
                    else
                    {
                        TouchManipulationBitmap bitmapview = new TouchManipulationBitmap(bitmap, x, y)
                        {
                            Matrix = SKMatrix.MakeTranslation(drawsData[idx].MatrixTransX, drawsData[idx].MatrixTransY),
                            CenterX = drawsData[idx].CenterX,
                            CenterY = drawsData[idx].CenterY,
                            rotate = drawsData[idx].MatrrixRotate,
                            XFlip = drawsData[idx].XReflex,
                            YFlip = drawsData[idx].YReflex
                        };

                        dataList.Add(bitmapview);
                    }
                }
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }
        #endregion

        #region 자동 저장 및 불러오기  관련
        
        /// <summary>
        /// Autosave counterpart of DataBaseSave that writes to App.LastLoadDB. The header always
        /// goes in with ID 0, and the existing header rows are read only so that their count can be
        /// passed to SaveDBListAsync.
        /// </summary>
        public async static Task<bool> LastDataSave(List<TouchManipulationBitmap> dataList, string name, string designType, float canvasWidth, float canvasHeight)
        {
            try
            {
                LastDBSave dBSave = new LastDBSave
                {
                    ID = 0,
                    Name = name,
                    BackgroundType = designType,
                    WidthLattice = App.TempletLatticeWidth,
                    HeightLattice = App.TempletLatticeHeight,
                    CanvasWidth = canvasWidth,
                    CanvasHeight = canvasHeight,
                    RingPenFlat = App.CreateMarkingType,
                    IsSelect = false
                };

                List<LastDBSave> lastDbSave = await App.LastLoadDB.GetDBListAsync();

                //기존 데이터가 덮어쓰여짐
                await App.LastLoadDB.SaveDBListAsync(dBSave, lastDbSave.Count);
                // Earlier Draws rows under the same name are removed before the new ones are
                // written, so reloading the name yields only the current items instead of old and
                // new rows mixed together.
                await App.LastLoadDB.DeleteDrawsAsync(name);

                foreach (TouchManipulationBitmap data in dataList)
                {
                    using (SKImage image = SKImage.FromBitmap(data.Bitmap))
                    {
                        string imageString = Convert.ToBase64String(image.Encode().ToArray());

                        Draws saveInfo;
                        if (data is TouchManipulationText)
                            saveInfo = Save(name, imageString, data as TouchManipulationText);
                        else
                            saveInfo = Save(name, imageString, data);

                        await App.LastLoadDB.SaveDrawsAsync(saveInfo);
                    }
                }
                
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async static Task<List<LastDBSave>> LastDataLoad()
        {
            return await App.LastLoadDB.GetDBListAsync();
        }

        /// <summary>
        /// Performs the same rebuild as DataBaseLoad but always reads App.LastLoadDB; the same
        /// empty-result and top-left position rules apply.
        /// </summary>
        public async static Task<bool> LastLoad(List<TouchManipulationBitmap> dataList, string name, bool isTemplate)
        {
            try
            {
                List<Draws> drawsData;

                drawsData = await App.LastLoadDB.GetDrawsAsync(name);
                //가지고 있는 데이터가 하나라도 있으면.
                if (drawsData.Count != 0)
                    dataList.Clear();

                for (int idx = 0; idx < drawsData.Count; idx++)
                {
                    SKBitmap bitmap = LoadImage(drawsData[idx].BitmapData);

                    float x = drawsData[idx].CenterX - (bitmap.Width / 2);
                    float y = drawsData[idx].CenterY - (bitmap.Height / 2);

                    if (drawsData[idx].InputText != "")
                    {
                        TouchManipulationText text = new TouchManipulationText(bitmap, x, y)
                        {
                            Matrix = SKMatrix.MakeTranslation(drawsData[idx].MatrixTransX, drawsData[idx].MatrixTransY),
                            LetterSpace = drawsData[idx].LetterSpace,
                            FontSize = drawsData[idx].FontSize,
                            InputText = drawsData[idx].InputText,
                            CreateType = drawsData[idx].CreateType,
                            CenterX = drawsData[idx].CenterX,
                            CenterY = drawsData[idx].CenterY,
                            Radius = drawsData[idx].Radius,
                            style = drawsData[idx].Style,
                            rotate = drawsData[idx].MatrrixRotate,
                            ChnageFontGap = drawsData[idx].ChnageSizeGap,
                            XFlip = drawsData[idx].XReflex,
                            YFlip = drawsData[idx].YReflex
                        };

                        text.Textfont.FontName = drawsData[idx].FontName;

                        dataList.Add(text);
                    }
                    else
                    {
                        TouchManipulationBitmap bitmapview = new TouchManipulationBitmap(bitmap, x, y)
                        {
                            Matrix = SKMatrix.MakeTranslation(drawsData[idx].MatrixTransX, drawsData[idx].MatrixTransY),
                            CenterX = drawsData[idx].CenterX,
                            CenterY = drawsData[idx].CenterY,
                            rotate = drawsData[idx].MatrrixRotate,
                            XFlip = drawsData[idx].XReflex,
                            YFlip = drawsData[idx].YReflex
                        };

                        dataList.Add(bitmapview);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
