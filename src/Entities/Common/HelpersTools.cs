/*
 * Extension helpers that wrap a value as a one-element sequence, build a single ErrorCode sequence
 * from an ErrorId and message, and test an Entity for null.
 */
using System.Collections.Generic;

namespace Entities.Common
{
    public static class HelpersTools
    {
        /// <summary>
        /// The iterator is lazy, so the element is yielded only when the sequence is enumerated.
        /// </summary>
        public static IEnumerable<T> ToAtom<T>(this T element)
        {
            yield return element;
        }
        public static IEnumerable<ErrorCode> GetErrorCode(this ErrorId errorId, string message)
        {
            var errorCode = new ErrorCode();
            errorCode.ErrorMessage = message;
            errorCode.ErrorId = errorId;
            return errorCode.ToAtom();
        }
        
        public static bool IsNull(Entity entity)
        {
            return entity is null;
        }
    }
}
