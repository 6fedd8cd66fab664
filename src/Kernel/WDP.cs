namespace Kernel {
    /// <summary>Passed to uc_NavItemForm.InitializeForm; it carries nothing here.</summary>
    public struct WDP {
    }
}
