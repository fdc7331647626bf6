/*
 * Defines the errors the upload task service raises: a task id that matches no stored task, a name
 * that matches none of a task's files, and a stored file whose length differs from its declared
 * size. Each only builds its message from the id and, where given, the file name.
 */
using System;

namespace PriraTor.IntegrationServices.UploadTasks.Exceptions
{
    internal class UploadTaskNotFoundException : Exception
    {
        public UploadTaskNotFoundException(long task_id) : base($"Could not find upload task {task_id}")
        {
        }
    }


    internal class FileEntryNotFoundException : Exception
    {
        public FileEntryNotFoundException(long task_id, string name) : base($"Could not find file '{name}' for upload task {task_id}")
        {
        }
    }


    internal class UploadFileIncompleteException : Exception
    {
        public UploadFileIncompleteException(long task_id, string filename) :
            base($"Upload file '{filename}' content is incomplete. TaskID={task_id}")
        {
        }
    }
}
