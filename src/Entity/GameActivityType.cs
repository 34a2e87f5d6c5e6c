/*
 * Serializable activity kinds, Kill as 1 and Death as 2; 0 is unnamed.
 */
namespace RW.Data.Entity
{
    using System;

    [Serializable]
    public enum GameActivityType
    {
        Kill = 1,
        Death = 2
    }
}
