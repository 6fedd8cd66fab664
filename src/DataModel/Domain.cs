using Kernel.Data;

namespace DataModel {
    /// <summary>The domain of the DM_Domains collection: the object that the Measure units form is opened on.</summary>
    public class Domain : DMObject {
    }
}
