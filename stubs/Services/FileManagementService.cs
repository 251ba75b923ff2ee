// Stand-in for the FileManagementService web service (not the real server): keeps the files,
// their content and their shares in memory; speech synthesis is not rebuilt, a conversion only
// marks the file translated. Its contract matches the client proxy's, so the same messages pass.
namespace FriendsShareStuff.Services
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.ServiceModel;
    using FriendsShareStuff.Client.Proxy.FileManagementService;

    /// <summary>
    /// The service's contract, in its synchronous form.
    /// </summary>
    [ServiceContract]
    public interface IFileManagementService
    {
        [OperationContract]
        FileEntity AddFile(FileEntity fileEntity, byte[] fileContent);

        [OperationContract]
        FileEntity GetFile(string fileId);

        [OperationContract]
        ObservableCollection<FileEntity> GetAllFiles(string userId);

        [OperationContract]
        ObservableCollection<FileEntity> GetAllSharedFiles(string userId);

        [OperationContract]
        void RemoveFile(string fileId);

        [OperationContract]
        void ShareFile(string fileId, string userId, ObservableCollection<string> friendsUserIds);

        [OperationContract]
        void UnShareFileWithAll(string fileId);

        [OperationContract]
        void UnShareFile(string fileId, ObservableCollection<string> friendUserIds);

        [OperationContract]
        void CreateAudioFile(string fileId);
    }

    /// <summary>
    /// Keeps the files by id, their content by storage id, and who each file is shared with.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class FileManagementService : IFileManagementService
    {
        private readonly Dictionary<string, FileEntity> files = new Dictionary<string, FileEntity>();

        private readonly Dictionary<string, byte[]> contents = new Dictionary<string, byte[]>();

        private readonly Dictionary<string, HashSet<string>> shares = new Dictionary<string, HashSet<string>>();

        public FileEntity AddFile(FileEntity fileEntity, byte[] fileContent)
        {
            lock (this.files)
            {
                fileEntity.FileId = Guid.NewGuid().ToString();
                fileEntity.FileStorageId = Guid.NewGuid().ToString();
                fileEntity.UploadedDateTime = DateTime.UtcNow;
                this.files.Add(fileEntity.FileId, fileEntity);
                this.contents.Add(fileEntity.FileStorageId, fileContent);
                this.shares.Add(fileEntity.FileId, new HashSet<string>());
                return fileEntity;
            }
        }

        public FileEntity GetFile(string fileId)
        {
            lock (this.files)
            {
                FileEntity file;
                return this.files.TryGetValue(fileId, out file) ? file : null;
            }
        }

        public ObservableCollection<FileEntity> GetAllFiles(string userId)
        {
            return this.NewestFirst(file => file.UserId == userId);
        }

        public ObservableCollection<FileEntity> GetAllSharedFiles(string userId)
        {
            return this.NewestFirst(file => file.UserId != userId && this.shares[file.FileId].Contains(userId));
        }

        public void RemoveFile(string fileId)
        {
            lock (this.files)
            {
                this.contents.Remove(this.files[fileId].FileStorageId);
                this.files.Remove(fileId);
                this.shares.Remove(fileId);
            }
        }

        public void ShareFile(string fileId, string userId, ObservableCollection<string> friendsUserIds)
        {
            lock (this.files)
            {
                this.shares[fileId].UnionWith(friendsUserIds);
                this.files[fileId].LastSharedDateTime = DateTime.UtcNow;
            }
        }

        public void UnShareFileWithAll(string fileId)
        {
            lock (this.files)
            {
                this.shares[fileId].Clear();
            }
        }

        public void UnShareFile(string fileId, ObservableCollection<string> friendUserIds)
        {
            lock (this.files)
            {
                this.shares[fileId].ExceptWith(friendUserIds);
            }
        }

        /// <summary>
        /// The stub produces and stores no audio: it only sets IsFileTranslated and gives the file
        /// a new AudioFileStorageId that matches no entry in contents, and calling it again
        /// replaces that id with another.
        /// </summary>
        public void CreateAudioFile(string fileId)
        {
            lock (this.files)
            {
                this.files[fileId].IsFileTranslated = true;
                this.files[fileId].AudioFileStorageId = Guid.NewGuid().ToString();
            }
        }

        private ObservableCollection<FileEntity> NewestFirst(Func<FileEntity, bool> predicate)
        {
            lock (this.files)
            {
                return new ObservableCollection<FileEntity>(this.files.Values.Where(predicate).OrderByDescending(file => file.UploadedDateTime));
            }
        }
    }
}
