// Stand-in for MvvmCross's IMvxJsonConverter: only the members the app calls.
namespace MvvmCross.Platform.Platform
{
    public interface IMvxJsonConverter
    {
        string SerializeObject(object toSerialise);
        T DeserializeObject<T>(string inputText);
    }
}
