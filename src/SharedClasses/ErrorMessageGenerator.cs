namespace SharedClasses
{
    public static class ErrorMessageGenerator
    {
        /// <summary>
        /// სერვისის შეცდომის ტექსტი - the message of the innermost exception
        /// </summary>
        public static string GetErrorMessage(Exception ex)
        {
            return ex.GetBaseException().Message;
        }
    }
}
