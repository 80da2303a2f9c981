namespace ApiBridge
{
    /// <summary>
    /// Named by the screens' `using static ApiBridge.UserClass`; none of them reads a member of it.
    /// </summary>
    public static class UserClass
    {
    }
}
