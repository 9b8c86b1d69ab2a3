/*
 * Serializes and deserializes with Newtonsoft.Json's default settings, as an IMvxJsonConverter
 * that ModernJsonRestClient can resolve for request bodies and response text.
 */
namespace DravoVel
{
    using MvvmCross.Platform.Platform;
    using Newtonsoft.Json;

    /// <summary>
    /// The app's JSON converter, over Newtonsoft.Json.
    /// </summary>
    public class CustomMvxJsonConverter : IMvxJsonConverter
    {
        public string SerializeObject(object toSerialise)
        {
            return JsonConvert.SerializeObject(toSerialise);
        }

        public T DeserializeObject<T>(string inputText)
        {
            return JsonConvert.DeserializeObject<T>(inputText);
        }
    }
}
