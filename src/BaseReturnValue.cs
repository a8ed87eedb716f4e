/*
 * Carries a success flag, a message and an untyped result value.
 */
using System;

namespace PELNORO
{
    internal class BaseReturnValue
    {
       public bool IsInsertedSuccessfully { get; set; }
       public string Message {  get; set; }
       public Object Value { get; set; }
    }
}
