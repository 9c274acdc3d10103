/*
 * Declares the two charge types for suit cloth: xp and coin.
 */
using UnityEngine;

namespace PlayerSuitClothHelper
{ 
    public enum ChargeClothType
    {
        xp = 0,
        coin = 1
    }
}
