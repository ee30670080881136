/*
 * Enumerates three image formats, JPEG, PNG and BMP, with explicit values 0 to 2.
 */
using System;

namespace Valvilio.ImageConverter
{
    /// <summary>Convert type.</summary>
    public enum ConvertType
    {
        JPEG = 0,
        PNG = 1,
        BMP =2
    }
}
