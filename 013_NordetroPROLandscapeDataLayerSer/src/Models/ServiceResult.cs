/*
 * Carries the outcome of a service call: a success flag, a ResultCode, a list of reason messages
 * and, in the generic form, a returned value. The constructors that take only a flag derive Code
 * from it. The others accept any code, which lets a call report success with extra information.
 * CaptureErrors appends exception messages to Reasons after construction.
 */
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public class ServiceResult : IServiceResult
    {
        public bool Success { get; private set; }
        public ResultCode Code { get; private set; }
        public List<string> Reasons { get; private set; }


        /// <summary>
        /// Maps true to ResultCode.Success and false to ResultCode.Error. Reasons starts as an
        /// empty list rather than null.
        /// </summary>
        public ServiceResult(bool success)
        {
            this.Success = success;

            if (success)
                this.Code = ResultCode.Success;
            else
                this.Code = ResultCode.Error;

            this.Reasons = new List<string>();
        }

        public ServiceResult(bool success, ResultCode code)
        {
            this.Success = success;
            this.Code = code;

            this.Reasons = new List<string>();
        }

        /// <summary>
        /// Walks the inner-exception chain recursively, outermost first. An exception "A" wrapping
        /// "B" adds "A" and then "B" to Reasons, after any reasons already there.
        /// </summary>
        public void CaptureErrors(Exception error)
        {
            this.Reasons.Add(error.Message);

            if (error.InnerException != null)
            {
                CaptureErrors(error.InnerException);
            }
        }
    }

    public class ServiceResult<T> : IServiceResult<T>
    {
        public bool Success { get; private set; }
        public ResultCode Code { get; private set; }
        public T Result { get; }
        public List<string> Reasons { get; private set; }

        public ServiceResult(bool success, T result)
        {
            this.Success = success;

            if (success)
                this.Code = ResultCode.Success;
            else
                this.Code = ResultCode.Error;

            this.Result = result;

            this.Reasons = new List<string>();
        }

        public ServiceResult(bool success, ResultCode code, T result)
        {
            this.Success = success;
            this.Code = code;
            this.Result = result;

            this.Reasons = new List<string>();
        }

        public void CaptureErrors(Exception error)
        {
            this.Reasons.Add(error.Message);

            if (error.InnerException != null)
            {
                CaptureErrors(error.InnerException);
            }
        }
    }
}
