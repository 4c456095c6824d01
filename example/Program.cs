/*
 * Builds a lookup request for the Assets project, validates it, and wraps the outcome in an
 * OperationResult whose Result mirrors IsOk. On success it fills Data with one sample asset and
 * prints it; otherwise it turns the validation messages into error codes and prints those.
 */
using System;
using Entities.Common;
using Entities.Request;
using Entities.Response;

namespace Example
{
    public class Program
    {
        public static void Main()
        {
            // UniqueFieldValues is an empty array, which the tests treat as missing, so this
            // request fails validation and takes the else branch.
            var request = new FindIdRequest
            {
                UserName = "admin",
                ProjectName = "Assets",
                UniqueFieldNames = new[] { "SerialNumber" },
                UniqueFieldValues = new string[0]
            };

            var validation = request.Validate();
            Console.WriteLine("IsOk: " + validation.IsOk);
            Console.WriteLine("Messages:" + validation.Messages);

            var operation = new OperationResult<FindIdResponse> { Result = validation.IsOk };
            Console.WriteLine("Result: " + operation.Result);
            if (validation.IsOk)
            {
                operation.Data = new FindIdResponse();
                operation.Data.ValueCollection.Add(new Asset { nId = 1, SerialNumber = "SN-001", Tag = "TAG-001" });
                foreach (var asset in operation.Data.ValueCollection)
                {
                    Console.WriteLine("Asset " + asset.nId + ": " + asset.SerialNumber + " " + asset.Tag);
                }
            }
            else
            {
                // The whole Messages string goes to GetErrorCode; the tests show one message
                // yielding a single EntityValidation code that carries it.
                operation.ErrorCodes = ErrorId.EntityValidation.GetErrorCode(validation.Messages);
                foreach (var errorCode in operation.ErrorCodes)
                {
                    Console.WriteLine("Error " + errorCode.ErrorId + ":" + errorCode.ErrorMessage);
                }
            }
        }
    }
}
