namespace DravoVel.Core.Models
{
    /// <summary>
    /// Outcome of a service call; a failure carries a message (a text key or the server's words),
    /// an optional error code and whether the user should be told.
    /// </summary>
    public class Result
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public string ErrorCode { get; set; }
        public bool NotifyUser { get; set; }

        public static Result<T> SuccessResult<T>(T obj)
        {
            return new Result<T> { Success = true, Obj = obj };
        }

        public static Result FailResult(string message, bool notifyUser = true)
        {
            return new Result { Message = message, NotifyUser = notifyUser };
        }

        public static Result<T> FailResult<T>(string message, bool notifyUser)
        {
            return FailResult<T>(message, null, notifyUser);
        }

        public static Result<T> FailResult<T>(string message, string errorCode, bool notifyUser)
        {
            return new Result<T> { Message = message, ErrorCode = errorCode, NotifyUser = notifyUser };
        }
    }

    public class Result<T> : Result
    {
        public T Obj { get; set; }
    }
}
