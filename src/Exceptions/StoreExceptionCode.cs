/*
 * Store outcome codes implicitly numbered 0 to 7, so OK is the default value 0.
 */
namespace RW.Data.Exceptions
{
    public enum StoreExceptionCode
    {
        OK,
        NotEnoughSilver,
        NotEnoughGold,
        NotEnoughPoints,
        DalException,
        GeneralException,
        RouletteFailed,
        VendotTokenIsInvalid
    }
}
