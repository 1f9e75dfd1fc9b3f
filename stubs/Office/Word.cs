// Stand-in for Word's interop assembly (Microsoft.Office.Interop.Word): the application object
// that the host hands to the Word add-in.
namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public string Name
        {
            get { return "Microsoft Word"; }
        }
    }
}
