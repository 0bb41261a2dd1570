/*
 * Stores the elements of a canvas as a template in App.TemplateDB. Each element's bitmap becomes a
 * base64 PNG inside a Draws row built by LoadNSave.Save, and the composited canvas becomes a
 * TemplateSampleData row. The constructor chooses between saving a new template and rewriting an
 * existing one, based on isUpdate. The working methods are async void, so the constructor returns
 * before the database writes finish and callers cannot await them. OnSaveTemplate,
 * OnUpdateTemplate and UpdateTemplateList discard their exceptions in empty catch blocks.
 */
using MagicTablet.Data;
using MagicTablet.Draw.Utill;
using MagicTablet.Models;
using MagicTablet.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Collections.Generic;

namespace MagicTablet.Services
{
    public class TemplateSave
    {
        /// <summary>
        /// When isUpdate is true, data must be the existing row. A null data makes OnUpdateTemplate
        /// throw inside its try, so nothing is updated and no error surfaces. name is read only
        /// when saving a new template.
        /// </summary>
        public TemplateSave(List<TouchManipulationBitmap> bitmapCollection, SKCanvasView view, string name, string type, bool isUpdate, TemplateSampleData data = null)
        {
            //ok Update
            if(isUpdate)
            {
                OnUpdateTemplate(bitmapCollection, view, name, type, data);
            }
            else
            {
                //ok Save
                OnSaveTemplate(bitmapCollection, view, name, type);
            }
        }

        /// <summary>
        /// Deletes the template's Draws rows by name first. It then awaits one new row per element
        /// in list order, painting each element onto a canvas-sized transparent bitmap, and finally
        /// rewrites the list row under the same ID and name.
        /// </summary>
        private async void OnUpdateTemplate(List<TouchManipulationBitmap> bitmapCollection, SKCanvasView view, string name, string type, TemplateSampleData UpdateData)
        {
            try
            {
                var count = await GetTempletCount(type);

                await App.TemplateDB.DeleteDrawsAsync(UpdateData.TemplateName);

                SKBitmap bitmap = new SKBitmap((int)view.CanvasSize.Width, (int)view.CanvasSize.Height, false);
                using (var canvas = new SKCanvas(bitmap))
                {
                    canvas.Clear();
                    foreach (var item in bitmapCollection)
                    {
                        // The draw rows under the template name were deleted once above; each
                        // element then adds its own.
                        await SaveTemplateData(item, UpdateData.TemplateName);
                        item.Paint(canvas);
                    }
                }
                // Not awaited, since UpdateTemplateList is async void, so OnUpdateTemplate returns
                // without waiting for the list row to be rewritten.
                UpdateTemplateList(bitmap, type, view.CanvasSize.Width, view.CanvasSize.Height, UpdateData);
            }
            catch (Exception e)
            {
            }
        }


        /// <summary>
        /// The new template's name is name followed by the count returned for type; for example,
        /// "Design" with a count of 3 gives "Design3". Element rows are written one at a time in
        /// list order, and the list row is inserted only after all of them. A failure part way
        /// therefore leaves element rows with no list row.
        /// </summary>
        private async void OnSaveTemplate(List<TouchManipulationBitmap> bitmapCollection, SKCanvasView view, string name, string type)
        {
            try
            {
                var count = await GetTempletCount(type);

                string templetName = name + count.ToString();

                SKBitmap bitmap = new SKBitmap((int)view.CanvasSize.Width, (int)view.CanvasSize.Height, false);
                using (var canvas = new SKCanvas(bitmap))
                {
                    canvas.Clear();
                    foreach (var item in bitmapCollection)
                    {
                        await SaveTemplateData(item, templetName);
                        item.Paint(canvas);
                    }
                }
                await SaveTemplateList(bitmap, type, templetName, view.CanvasSize.Width, view.CanvasSize.Height);
            }
            catch (Exception e)
            {
            }
        }

        private async System.Threading.Tasks.Task<int> GetTempletCount(string type)
        {
            var count = await App.TemplateDB.GetTempleListAsyncCount(type);

            return count;
        }

        /// <summary>
        /// Encodes the composited canvas as a base64 PNG and saves it as a new list row; ID is not
        /// set here.
        /// </summary>
        private async System.Threading.Tasks.Task SaveTemplateList(SKBitmap bitmap, string type, string name, float canvasWidth, float canvasHeight)
        {
            using (var image = SKImage.FromBitmap(bitmap))
            {
                string picdata = Convert.ToBase64String(image.Encode().ToArray());

                TemplateSampleData saveData = new TemplateSampleData
                {
                    DesignTemplate = type,
                    TotalData = picdata,
                    TemplateName = name,
                    CanvasWidth = canvasWidth,
                    CnavasHeight = canvasHeight
                };
                
                await App.TemplateDB.SaveTempleListAsync(saveData);
            }
        }

        /// <summary>
        /// Builds the same row as SaveTemplateList but carries the existing ID and name, so the
        /// update is aimed at the row being edited.
        /// </summary>
        private async void UpdateTemplateList(SKBitmap bitmap, string type, float canvasWidth, float canvasHeight, TemplateSampleData UpdateData)
        {
            try
            {
                using (var image = SKImage.FromBitmap(bitmap))
                {
                    string picdata = Convert.ToBase64String(image.Encode().ToArray());

                    TemplateSampleData saveData = new TemplateSampleData
                    {
                        DesignTemplate = type,
                        TotalData = picdata,
                        TemplateName = UpdateData.TemplateName,
                        CanvasWidth = canvasWidth,
                        CnavasHeight = canvasHeight,
                        ID = UpdateData.ID
                    };

                    await App.TemplateDB.UpdateTempleListAsync(saveData);
                }
            }
            catch(Exception e)
            { 
            }
        }

        /// <summary>
        /// The is check routes text elements to LoadNSave.Save's TouchManipulationText overload.
        /// Without it every element would go to the base overload, because overloads are chosen by
        /// static type.
        /// </summary>
        private async System.Threading.Tasks.Task SaveTemplateData(TouchManipulationBitmap item, string name)
        {
            using (var image = SKImage.FromBitmap(item.Bitmap))
            {
                string picdata = Convert.ToBase64String(image.Encode().ToArray());

                Draws saveData;

                if (item is TouchManipulationText text)
                {
                    saveData = LoadNSave.Save(name, picdata, text);
                }
                else
                {
                    saveData = LoadNSave.Save(name, picdata, item);
                }

                await App.TemplateDB.SaveDrawsAsync(saveData);
            }
        }

        /// <summary>
        /// Deletes every Draws row under name before saving this one element, so calling it for
        /// each element in turn would leave only the last element's row.
        /// </summary>
        private async void UpdateTemplateData(TouchManipulationBitmap item, string name)
        {
            using (var image = SKImage.FromBitmap(item.Bitmap))
            {
                await App.TemplateDB.DeleteDrawsAsync(name);

                string picdata = Convert.ToBase64String(image.Encode().ToArray());

                Draws saveData;

                if (item is TouchManipulationText text)
                {
                    saveData = LoadNSave.Save(name, picdata, text);
                }
                else
                {
                    saveData = LoadNSave.Save(name, picdata, item);
                }

                await App.TemplateDB.SaveDrawsAsync(saveData);
            }
        }
    }
}
