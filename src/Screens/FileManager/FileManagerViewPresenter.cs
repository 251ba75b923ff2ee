/*
 * Presents one user's files, shared files and friends to a file manager view, keeping them in
 * bindable collections that are refreshed from the file and administration services every ten
 * seconds. The constructor starts the first load and the timer, and each load fires asynchronous
 * calls whose completion handlers rebuild the collections in place. The view calls the upload,
 * share and translate methods, which each create their own service client and send one request.
 * Dispose stops the refresh timer.
 */
namespace FriendsShareStuff.Client.Screens.FileManager
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Threading;
    using FriendsShareStuff.Client.Common;
    using FriendsShareStuff.Client.Proxy.FileManagementService;

    public class FileManagerViewPresenter : ObservableModel, IDisposable
    {
        /// <summary>
        /// Drives the periodic refresh; it is created and started in the constructor and only
        /// stopped by Dispose.
        /// </summary>
        private DispatcherTimer syncTimer;
        /// <summary>
        /// The local file picked for upload; its setter also derives SelectedFilePath and
        /// FileDisplayName from it.
        /// </summary>
        private FileInfo selectedFileInfo;

        public FileManagerView View { get; set; }

        /// <summary>
        /// Setting a file overwrites FileDisplayName with the file's name, so any display name
        /// typed earlier is replaced; setting null clears both derived strings to empty.
        /// </summary>
        public FileInfo SelectedFileInfo
        {
            get
            {
                return this.selectedFileInfo;
            }
            set
            {
                this.selectedFileInfo = value;
                if (null == value)
                {
                    this.SelectedFilePath = string.Empty;
                    this.FileDisplayName = string.Empty;
                }
                else
                {
                    this.SelectedFilePath = value.ToString();
                    this.FileDisplayName = value.Name;
                }
            }
        }

        public string SelectedFilePath
        {
            get { return this.GetValue<string>("SelectedFilePath"); }
            set { this.SetValue<string>("SelectedFilePath", value); }
        }

        public string FileDisplayName
        {
            get { return this.GetValue<string>("FileDisplayName"); }
            set { this.SetValue<string>("FileDisplayName", value); }
        }

        private string UserId { get; set; }

        public ObservableCollection<Client.Proxy.AdministrationService.UserEntity> AllUsers
        {
            get
            {
                return this.GetValue<ObservableCollection<Client.Proxy.AdministrationService.UserEntity>>("AllUsers");
            }

            set
            {
                this.SetValue<ObservableCollection<Client.Proxy.AdministrationService.UserEntity>>("AllUsers", value);
            }
        }

        public ObservableCollection<FileDetail> MyFiles
        {
            get
            {
                return this.GetValue<ObservableCollection<FileDetail>>("MyFiles");
            }

            private set
            {
                this.SetValue<ObservableCollection<FileDetail>>("MyFiles", value);
            }
        }

        public ObservableCollection<FileDetail> SharedFiles
        {
            get
            {
                return this.GetValue<ObservableCollection<FileDetail>>("SharedFiles");
            }

            private set
            {
                this.SetValue<ObservableCollection<FileDetail>>("SharedFiles", value);
            }
        }

        /// <summary>
        /// Holds the subset of MyFiles whose content type is "Text", rebuilt on every load.
        /// </summary>
        public ObservableCollection<FileDetail> TranslatedFiles
        {
            get
            {
                return this.GetValue<ObservableCollection<FileDetail>>("TranslatedFiles");
            }

            set
            {
                this.SetValue<ObservableCollection<FileDetail>>("TranslatedFiles", value);
            }
        }

        public string ErrorMessage
        {
            get
            {
                return this.GetValue<string>("ErrorMessage");
            }

            set
            {
                this.SetValue<string>("ErrorMessage", value);
            }
        }

        /// <summary>
        /// Creates all bound collections before the first load, because the completion handlers add
        /// into these existing instances rather than replacing them.
        /// </summary>
        public FileManagerViewPresenter(string userId)
        {
            // Goes through the setter so SelectedFilePath and FileDisplayName start as empty
            // strings.
            this.SelectedFileInfo = null;
            this.UserId = userId;
            this.MyFiles = new ObservableCollection<FileDetail>();
            this.AllUsers = new ObservableCollection<Client.Proxy.AdministrationService.UserEntity>();
            this.SharedFiles = new ObservableCollection<FileDetail>();
            this.TranslatedFiles = new ObservableCollection<FileDetail>();

            // Runs before the timer is set up, so data is requested immediately instead of waiting
            // for the first ten-second tick.
            this.LoadAllData();

            // The timer's Tick fires on the dispatcher thread, so Synchronize can touch the bound
            // collections directly.
            this.syncTimer = new DispatcherTimer();
            this.syncTimer.Interval = TimeSpan.FromSeconds(10);
            this.syncTimer.Tick += this.Synchronize;
            this.syncTimer.Start();
        }

        /// <summary>
        /// Reads the whole selected file into memory, builds a FileEntity and sends both to the
        /// file service; the returned entity is shown at the top of MyFiles once the call
        /// completes. Does nothing when no file is selected.
        /// </summary>
        public void UploadSelectedFile()
        {
            if (null != this.selectedFileInfo)
            {
                this.ErrorMessage = string.Empty;
                byte[] content = null;
                try
                {
                    using (FileStream fileStream = this.selectedFileInfo.OpenRead())
                    {
                        content = new byte[fileStream.Length];
                        fileStream.Read(content, 0, content.Length);
                        fileStream.Close();
                    }
                }
                catch (Exception)
                {
                    this.ErrorMessage = "Error on uploading file";
                    // Assigns the field rather than the property, so SelectedFilePath and
                    // FileDisplayName keep their old values after a read failure.
                    this.selectedFileInfo = null;
                    return;
                }
                
                FileEntity entity = new FileEntity();                
                // A typed display name is used only if it has non-whitespace characters; for
                // example "   " trims to length 0, so the file's own name is sent instead.
                entity.FileDisplayName = !string.IsNullOrEmpty(this.FileDisplayName) && this.FileDisplayName.Trim().Length > 0 ? this.FileDisplayName : this.selectedFileInfo.Name;
                entity.FileName = this.selectedFileInfo.Name;
                entity.ContentType = this.GetFileContentType(this.selectedFileInfo.Name);
                entity.UserId = this.UserId;

                FileManagementServiceClient svcClient = new FileManagementServiceClient();
                // Reading e.Result can throw when the call failed, which lands in the catch and
                // sets the error message.
                svcClient.AddFileCompleted += delegate(object sender, AddFileCompletedEventArgs e)
                {
                    try
                    {
                        if (e.Result != null)
                        {
                            entity = new FileDetail(e.Result);
                            // Picks a placeholder thumbnail by content type; images get the "Wait"
                            // image until a later sync supplies a real thumbnail URL.
                            if (entity.ContentType == "Music")
                            {
                                entity.FileThumbnailUrl = GetImageUrl("Music");
                            }
                            else if (entity.ContentType == "Text")
                            {
                                entity.FileThumbnailUrl = GetImageUrl("Text");
                            }
                            else if (entity.ContentType == "Image")
                            {
                                entity.FileThumbnailUrl = GetImageUrl("Wait");
                            }
                            else
                            {
                                entity.FileThumbnailUrl = GetImageUrl(string.Empty);
                            }

                            // Inserting at index 0 puts the new upload first; the next sync
                            // rebuilds MyFiles in the order the service returns.
                            this.MyFiles.Insert(0, (FileDetail)entity);
                        }
                    }
                    catch
                    {
                        this.ErrorMessage = "Error on uploading file";
                    }
                };
                svcClient.AddFileAsync(entity, content);
            }
        }

        /// <summary>
        /// Shares every file ticked in MyFiles with all the given users, one service call per file;
        /// a null or empty user list does nothing.
        /// </summary>
        public void ShareSelectedFile(Collection<Client.Proxy.AdministrationService.UserEntity> selectedUsers)
        {
            if (null != selectedUsers && selectedUsers.Count > 0)
            {
                // The query is evaluated when the loop enumerates it, so it sees the IsSelected
                // flags as they are at that moment.
                var filesForShare = from row in this.MyFiles where row.IsSelected == true select row;
                
                foreach (var file in filesForShare)
                {
                    // A separate client per file; the empty completion handler means results and
                    // errors of sharing are not reported.
                    var svcClient = new FileManagementServiceClient();
                    svcClient.ShareFileCompleted += delegate(object sender, AsyncCompletedEventArgs e)
                    {
                    };

                    var usersId = new ObservableCollection<string>();
                    foreach (var user in selectedUsers.Select(row => row.UserId))
                    {
                        usersId.Add(user);
                    }

                    // The user ids are copied into an ObservableCollection<string> because that is
                    // the parameter type the share call takes.
                    svcClient.ShareFileAsync(file.FileId, this.UserId, usersId);
                }
            }
        }

        /// <summary>
        /// Asks the file service to create an audio version of the given file; the completion
        /// handler is empty, so the outcome only shows up when a later sync reports the file as
        /// translated.
        /// </summary>
        public void TranslateFileToAudio(string fileId)
        {
            FileManagementServiceClient svc = new FileManagementServiceClient();
            svc.CreateAudioFileCompleted += delegate(object sender, AsyncCompletedEventArgs e)
            {
            };

            svc.CreateAudioFileAsync(fileId);
        }

        /// <summary>
        /// Stopping the timer ends the periodic refresh; requests already sent can still complete
        /// and update the collections.
        /// </summary>
        public void Dispose()
        {
            this.syncTimer.Stop();
        }

        private void Synchronize(object sender, EventArgs e)
        {
            this.LoadAllData();
        }

        /// <summary>
        /// Starts the three asynchronous loads, then rebuilds TranslatedFiles. The loads return
        /// before their results arrive, so the filter below reads MyFiles as the previous sync left
        /// it; right after construction MyFiles is still empty.
        /// </summary>
        private void LoadAllData()
        {
            this.LoadAllMyFiles();
            this.LoadAllSharedFiles();
            this.LoadAllUsers();

            this.TranslatedFiles.Clear();
            var filesForTranslation = from row in this.MyFiles where row.ContentType == "Text" select row;
            foreach (var file in filesForTranslation)
            {
                this.TranslatedFiles.Add(file);
            }
        }

        private void LoadAllUsers()
        {
            var svcClient = new Proxy.AdministrationService.AdministrationServiceClient();
            svcClient.GetAllFriendsCompleted += delegate(object sender, Proxy.AdministrationService.GetAllFriendsCompletedEventArgs e)
                                                                        {
                                                                            // A failed call keeps the friends listed before.
                                                                            if (null != e.Error || null == e.Result)
                                                                            {
                                                                                return;
                                                                            }

                                                                            // Clearing and refilling the same collection, rather
                                                                            // than assigning a new one, keeps the instance the
                                                                            // view is bound to.
                                                                            this.AllUsers.Clear();
                                                                            foreach (var user in e.Result)
                                                                            {
                                                                                this.AllUsers.Add(user);
                                                                            }
                                                                        };
            svcClient.GetAllFriendsAsync(this.UserId);
        }

        /// <summary>
        /// Requests this user's own files and merges them into MyFiles when the call completes.
        /// </summary>
        private void LoadAllMyFiles()
        {
            FileManagementServiceClient svcClient = new FileManagementServiceClient();
            svcClient.GetAllFilesCompleted += delegate(object sender, GetAllFilesCompletedEventArgs e)
                {
                    try
                    {
                        // A null result leaves MyFiles unchanged; any exception while reading or
                        // merging is swallowed, and the next tick tries again.
                        if (null != e.Result)
                        {
                            this.MergeFileEntityCollection(this.MyFiles, e.Result);
                        }
                    }
                    catch
                    {
                    }
                };
            svcClient.GetAllFilesAsync(this.UserId);
        }

        /// <summary>
        /// Replaces the contents of existingCollection with new FileDetail objects built from coll,
        /// in coll's order, restoring IsSelected by file id and filling in thumbnail and
        /// translation data.
        /// </summary>
        private void MergeFileEntityCollection(ObservableCollection<FileDetail> existingCollection, ObservableCollection<FileEntity> coll)
        {
            int startIndex = 0;
            // Every load clears and rebuilds the list with new FileDetail objects; IsSelected is
            // carried over by file id, so a ticked file stays ticked from one sync to the next.
            var selectedFileIds = existingCollection.Where(row => row.IsSelected).Select(row => row.FileId).ToList();
            // The selected ids were captured above, before this clear discards the old objects.
            existingCollection.Clear();
            foreach (var fileEntity in coll)
            {
                FileDetail existingFile;
                existingFile = new FileDetail(fileEntity);
                existingFile.IsSelected = selectedFileIds.Contains(fileEntity.FileId);
                // The post-incremented index appends each item, so the list keeps the service's
                // order: the first entity ends up at 0, the second at 1, and so on.
                existingCollection.Insert(startIndex++, existingFile);
                // When the FileDetail has no thumbnail yet, a placeholder is chosen by content
                // type; otherwise the entity's thumbnail URL is copied over if it differs.
                if (null == existingFile.FileThumbnailUrl)
                {
                    if (existingFile.ContentType == "Music")
                    {
                        existingFile.FileThumbnailUrl = GetImageUrl("Music");
                    }
                    else if (existingFile.ContentType == "Text")
                    {
                        existingFile.FileThumbnailUrl = GetImageUrl("Text");
                    }
                    else if (existingFile.ContentType == "Image")
                    {
                        existingFile.FileThumbnailUrl = GetImageUrl("Wait");
                    }
                    else
                    {
                        existingFile.FileThumbnailUrl = GetImageUrl(string.Empty);
                    }
                }
                else if (existingFile.FileThumbnailUrl != fileEntity.FileThumbnailUrl)
                {
                    existingFile.FileThumbnailUrl = fileEntity.FileThumbnailUrl;
                }

                // The audio storage id and URL are copied only together with a change in the
                // translated flag.
                if (existingFile.IsFileTranslated != fileEntity.IsFileTranslated)
                {
                    existingFile.IsFileTranslated = fileEntity.IsFileTranslated;
                    existingFile.AudioFileStorageId = fileEntity.AudioFileStorageId;
                    existingFile.AudioFileStorageUrl = fileEntity.AudioFileStorageUrl;
                }
            }
        }

        /// <summary>
        /// Strips the local path from the application's source URI, leaving only scheme, host and
        /// port, so the image paths below resolve from the site root.
        /// </summary>
        private static string GetBaseUrl()
        {
            return Application.Current.Host.Source.AbsoluteUri.Replace(Application.Current.Host.Source.LocalPath, "");
        }

        /// <summary>
        /// Maps "Music", "Text" and "Wait" to their images; any other value, including the empty
        /// string, gets the unknown-file image.
        /// </summary>
        private static string GetImageUrl(string imageType)
        {
            switch (imageType)
            {
                case "Music":
                    return GetBaseUrl() + "/Images/MusicFile.png";
                case "Text":
                    return GetBaseUrl() + "/Images/TextFile.png";
                case "Wait":
                  return GetBaseUrl() + "/Images/Wait.png";    
                default:
                    return GetBaseUrl() + "/Images/UnknowFile.jpg";
            }
        }

        private void LoadAllSharedFiles()
        {
            FileManagementServiceClient svcClient = new FileManagementServiceClient();
            svcClient.GetAllSharedFilesCompleted += delegate(object sender, GetAllSharedFilesCompletedEventArgs e)
            {
                try
                {
                    if (null != e.Result)
                    {
                        this.MergeFileEntityCollection(this.SharedFiles, e.Result);
                    }
                }
                catch
                {
                }
            };
            svcClient.GetAllSharedFilesAsync(this.UserId);
        }

        /// <summary>
        /// Classifies a file by its extension into "Text", "Image", "Music" or "Unknown"; a name
        /// without a dot is "Unknown".
        /// </summary>
        private string GetFileContentType(string fileName)
        {
            int startIndex = fileName.LastIndexOf('.');
            if (startIndex < 0)
            {
                return "Unknown";
            }

            // Takes the text after the last dot, lowercased and trimmed, so "Song.MP3" becomes
            // "mp3" and maps to "Music", while "notes." leaves an empty string that falls through
            // to "Unknown".
            string extension = fileName.Substring(startIndex).ToLower().Trim(new char[] { '.' }).Trim();
            switch (extension)
            {
                case "txt":
                    return "Text";
                case "jpg":
                case "bmp":
                case "png":
                    return "Image";
                case "mp3":
                case "wav":
                case "wmv":
                case "wma":
                case "mp4":
                    return "Music";
                default:
                    return "Unknown";
            }
        }
    }
}
