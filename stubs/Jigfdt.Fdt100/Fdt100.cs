// Stand-in for the FDT 1.x interface assembly (Jigfdt.Fdt100) that an FDT frame application
// supplies to the device plug-in. It declares only what the plug-in and the example frame use.
namespace Jigfdt.Fdt100
{
    /// <summary>
    /// The device plug-in object as the frame sees it.
    /// </summary>
    public interface IDtm
    {
    }

    /// <summary>
    /// A user interface of the plug-in that the frame shows in one of its windows.
    /// </summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);

        bool PrepareToRelease();
    }
}
