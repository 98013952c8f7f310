namespace SharedKernel.Inventory
{
    /// <summary>
    /// Values start at 1; an unset field reads 0, which matches no member.
    /// </summary>
    public enum EffectType
    {
        In = 1, // ادخال
        Out = 2,// اخراج
        Transfer=3,// تحويل
    }
}
