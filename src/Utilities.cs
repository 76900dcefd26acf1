//----------------------------------------------------------
//                        SA_Utilities
//----------------------------------------------------------
// Written for addition to existing SUNAccess library functions
//----------------------------------------------------------

namespace SA
{
    //==========================================================================
    public static class Utilities
    {
        /// <summary>
        /// Returns the integer from Module1.SA_GetErrorSubCode as it is, with no check or mapping;
        /// being static, it needs no open file object.
        /// </summary>
        public static int GetErrorSubCode()
        {
            return Module1.SA_GetErrorSubCode();
        }
    }
}
