/*
 * Outcomes of opening a document, numbered implicitly from 0 in declaration order.
 */
namespace HwordDefine
{
    public enum OpenError
    {
        /// <summary>
        /// SUCCEED is 0, so a default OpenError value reads as success; COPY_SUCCEEDED is 9 and
        /// PDF_SUCCEED is 10.
        /// </summary>
        HWORDOPEN_RESULT_SUCCEED,
        HWORDOPEN_RESULT_FILE_NOT_FOUND_ERROR,
        HWORDOPEN_RESULT_READ_ERROR,
        HWORDOPEN_RESULT_CORRUPTED_ERROR,
        HWORDOPEN_RESULT_NEED_PASSWORD,
        HWORDOPEN_RESULT_INVALID_PASSWORD,
        HWORDOPEN_RESULT_ENCRYPTED_CONTENT_READ_ERROR,
        HWORDOPEN_RESULT_UNSUPPORTED_DOC_VERSION,
        HWORDOPEN_RESULT_UNSUPPORTED_FILE,
        HWORDOPEN_RESULT_COPY_SUCCEEDED,
        HWORDOPEN_RESULT_PDF_SUCCEED,
        HWORDOPEN_RESULT_PDF_FAILED,
        HWORDOPEN_RESULT_PDF_MEMORY_FAILED,
        HWORDOPEN_RESULT_INVALID_MAILMERGE_CONNECITON_INFO,
        HWORDOPEN_RESULT_FORCE_STOP,
        HWORDOPEN_RESULT_MALICIOUS_FILE,
        /// <summary>
        /// This is the last member, with value 16.
        /// </summary>
        HWORDOPEN_RESULT_NOT_FOUND_ODF_FILTER,
    };

}
