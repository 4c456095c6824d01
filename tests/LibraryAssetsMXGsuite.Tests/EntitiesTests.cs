/*
 * Unit tests fixing how FindIdRequest validation reports missing parts, how ValidationResult
 * rejects an empty error, how OperationResult carries an error code, and how HelpersTools.IsNull
 * treats null. Messages is one string that can hold several messages, so the tests match it by
 * substring.
 */
using System;
using Entities.Common;
using Entities.Helpers;
using Entities.Request;
using Entities.Response;
using Xunit;

namespace LibraryAssetsMXGsuite.Tests
{
    public class EntitiesTests
    {
        [Fact]
        public void CompleteRequestValidates()
        {
            // Declared as Entity, so Validate is reached through the Entity type rather than
            // FindIdRequest.
            Entity request = new FindIdRequest
            {
                ProjectName = "Assets",
                UniqueFieldNames = new[] { "SerialNumber" },
                UniqueFieldValues = new[] { "SN-001" }
            };

            var result = request.Validate();

            Assert.True(result.IsOk);
            // A passing request leaves Messages as the empty string, not null.
            Assert.Equal(string.Empty, result.Messages);
        }

        [Fact]
        public void RequestMissingAllPartsNamesEachOne()
        {
            var result = new FindIdRequest().Validate();

            Assert.False(result.IsOk);
            Assert.Contains("The project Name is required", result.Messages);
            // The double space must match the produced text exactly, because Contains compares
            // substrings.
            Assert.Contains("The Unique Field Names  is required", result.Messages);
            Assert.Contains("The Unique Field Values  is required", result.Messages);
        }

        [Fact]
        public void EmptyListsCountAsMissing()
        {
            var result = new FindIdRequest
            {
                ProjectName = "Assets",
                UniqueFieldNames = new string[0],
                UniqueFieldValues = new string[0]
            }.Validate();

            Assert.False(result.IsOk);
            // ProjectName is set, so its message must be absent, while each empty array is still
            // reported.
            Assert.DoesNotContain("project Name", result.Messages);
            Assert.Contains("The Unique Field Names  is required", result.Messages);
            Assert.Contains("The Unique Field Values  is required", result.Messages);
        }

        [Fact]
        public void WithErrorsRefusesEmptyMessage()
        {
            var result = new ValidationResult();

            Assert.Throws<ArgumentNullException>(() => result.WithErrors(""));
            // The rejected call must leave the result untouched, so IsOk stays true.
            Assert.True(result.IsOk);
        }

        [Fact]
        public void OperationResultCarriesOneErrorCode()
        {
            var operation = new OperationResult<FindIdResponse>
            {
                Result = false,
                ErrorCodes = ErrorId.EntityValidation.GetErrorCode("The project Name is required")
            };

            var errorCode = Assert.Single(operation.ErrorCodes);
            Assert.Equal(ErrorId.EntityValidation, errorCode.ErrorId);
            Assert.Equal("The project Name is required", errorCode.ErrorMessage);
            // Data is never assigned here and stays null.
            Assert.Null(operation.Data);
        }

        [Fact]
        public void IsNullTellsMissingEntity()
        {
            Assert.True(HelpersTools.IsNull(null));
            Assert.False(HelpersTools.IsNull(new FindIdRequest()));
        }
    }
}
