/*
 * Wraps a FileEntity from the file service in a copy that also carries a selection flag, so a file
 * list can bind to each item's IsSelected next to its file data. The constructor copies the file
 * fields one by one. The inherited partition key, row key and timestamp are not copied and keep
 * their defaults.
 */
namespace FriendsShareStuff.Client.Screens.FileManager
{
    using FriendsShareStuff.Client.Proxy.FileManagementService;

    /// <summary>
    /// Extends FileEntity
    /// </summary>
    public class FileDetail : FileEntity
    {
        /// <summary>
        /// Backing field
        /// </summary>
        private bool isSelected = false;
        /// <summary>
        /// Selected or not
        /// </summary>
        public bool IsSelected
        {
            get { return this.isSelected; }
            // Unlike the generated setters, this one raises PropertyChanged on every assignment,
            // even when the value is unchanged.
            set
            {
                this.isSelected = value;
                this.RaisePropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// Initalizes the FileDetail entity.
        /// </summary>
        /// <param name="entity">FileEntity object.</param>
        public FileDetail(FileEntity entity)
        {
            // A null entity throws NullReferenceException here. Each assignment goes through a
            // generated setter that raises PropertyChanged, but no handler can be attached yet
            // while the constructor runs.
            ContentEncoding = entity.ContentEncoding;
            ContentLanguage = entity.ContentLanguage;
            ContentType = entity.ContentType;
            FileDisplayName = entity.FileDisplayName;
            FileId = entity.FileId;
            FileName = entity.FileName;
            FileStorageId = entity.FileStorageId;
            FileStorageUrl = entity.FileStorageUrl;
            FileThumbnailId = entity.FileThumbnailId;
            FileThumbnailUrl = entity.FileThumbnailUrl;
            IsSelected = false;
            LastSharedDateTime = entity.LastSharedDateTime;
            UploadedDateTime = entity.UploadedDateTime;
            UserId = entity.UserId;

            IsFileTranslated = entity.IsFileTranslated;
            AudioFileStorageId = entity.AudioFileStorageId;
            AudioFileStorageUrl = entity.AudioFileStorageUrl;
        }
    }
}
