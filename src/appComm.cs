namespace appComm
{
    /// <summary>
    /// Equipment codes that an identification reply carries in its first data byte.
    /// </summary>
    public enum ModelEnum
    {
        EN_TIIE_2 = 84
    }
}
