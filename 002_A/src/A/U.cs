namespace A
{
    /// <summary>
    /// The type ID.GetAppVersion takes this program's assembly from; nothing else of it is used.
    /// </summary>
    internal sealed class U
    {
    }
}
