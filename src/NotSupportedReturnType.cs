/*
 * Exception raised for a reply type that is not supported.
 */
using System;


namespace Elladex.Common
{
    public class NotSupportedReturnType : Exception
    {
        private const string ErrorMessage = "Не поддерживаемый тип ответа [{0}].";

        public NotSupportedReturnType() : base() { }

        public NotSupportedReturnType(string message) : base(message) { }
        /// <summary>
        /// The type is formatted into the brackets, so typeof(int) gives "...[System.Int32]."
        /// </summary>
        public NotSupportedReturnType(Type returnType) : base(string.Format(ErrorMessage, returnType)) { }
    }
}
