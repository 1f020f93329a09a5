namespace BrideLor
{
    using System;
    using System.Data.OleDb;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The order must match arrayStringConnect in BrideLorData, whose index is cast to this type.
    /// </summary>
    public enum Connects 
    {
        Access = 0
        , dBase
        , Excel
        , FoxPro
        , Paradox
        , Text
    }
    public delegate void ValidateEventHandler(int Action, int Save);
    public delegate void RepositionEventHandler();
    public delegate void ErrorEventHandler(int DataErr, int Response);
}
