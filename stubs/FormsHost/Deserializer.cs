// Stand-in for the Android Deserializer of Forms: keeps Application.Properties in the file PropertyStore.forms of the
// application's store, written with the DataContractSerializer as there.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    internal sealed class Deserializer : IDeserializer
    {
        const string PropertyStoreFile = "PropertyStore.forms";

        public async Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            IIsolatedStorageFile store = Device.PlatformServices.GetUserStoreForApplication();
            if (!await store.GetFileExistsAsync(PropertyStoreFile))
                return null;
            using (Stream stream = await store.OpenFileAsync(PropertyStoreFile, FileMode.Open, FileAccess.Read))
            using (XmlDictionaryReader reader = XmlDictionaryReader.CreateBinaryReader(stream, XmlDictionaryReaderQuotas.Max))
            {
                if (stream.Length == 0)
                    return null;
                try
                {
                    return (IDictionary<string, object>)new DataContractSerializer(typeof(Dictionary<string, object>)).ReadObject(reader);
                }
                catch (Exception e)
                {
                    Log.Warning("Xamarin.Forms PropertyStore", $"Exception while reading Application properties: {e}");
                }
            }
            return null;
        }

        public async Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            properties = new Dictionary<string, object>(properties);
            IIsolatedStorageFile store = Device.PlatformServices.GetUserStoreForApplication();
            // Writes the store file in place, truncated first by FileMode.Create, even when the
            // dictionary is empty; Forms on Android writes a temporary file, moves it over the old
            // one and skips an empty first save.
            using (Stream stream = await store.OpenFileAsync(PropertyStoreFile, FileMode.Create, FileAccess.Write))
            using (XmlDictionaryWriter writer = XmlDictionaryWriter.CreateBinaryWriter(stream))
            {
                try
                {
                    new DataContractSerializer(typeof(Dictionary<string, object>)).WriteObject(writer, properties);
                    writer.Flush();
                }
                catch (Exception e)
                {
                    Log.Warning("Xamarin.Forms PropertyStore", $"Could not serialize properties: {e.Message}");
                }
            }
        }
    }
}
