/*
 * Signals a field value that cannot be read as the asked-for number.
 */
using System;

namespace Base.BRANELIA
{
    public class BRANELIAInfoFieldException: Exception
    {
        public BRANELIAInfoFieldException(String msg)
            : base(msg)
        {
        }
    }
}
