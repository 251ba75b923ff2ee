// Stand-in for the AdministrationService web service (not the real server): keeps the users
// in memory. Its contract matches the client proxy's, so the same messages pass.
namespace FriendsShareStuff.Services
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.ServiceModel;
    using FriendsShareStuff.Client.Proxy.AdministrationService;

    /// <summary>
    /// The service's contract, in its synchronous form.
    /// </summary>
    [ServiceContract]
    public interface IAdministrationService
    {
        [OperationContract]
        [FaultContract(typeof(UserAlreadyExists), Name = "UserAlreadyExists", Namespace = "http://schemas.datacontract.org/2004/07/FriendsShareStuff.WebUx.Services")]
        bool CreateUser(UserEntity newUserInformation);

        [OperationContract]
        bool ValidateCredential(string userId, string password);

        [OperationContract]
        UserEntity GetUserInformation(string userId);

        [OperationContract]
        ObservableCollection<UserEntity> GetAllFriends(string userId);
    }

    /// <summary>
    /// Keeps the users by their id.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class AdministrationService : IAdministrationService
    {
        private readonly Dictionary<string, UserEntity> users = new Dictionary<string, UserEntity>();

        public bool CreateUser(UserEntity newUserInformation)
        {
            lock (this.users)
            {
                if (this.users.ContainsKey(newUserInformation.UserId))
                {
                    throw new FaultException<UserAlreadyExists>(new UserAlreadyExists(), "UserId already exists.");
                }

                this.users.Add(newUserInformation.UserId, newUserInformation);
                return true;
            }
        }

        public bool ValidateCredential(string userId, string password)
        {
            UserEntity user = this.GetUserInformation(userId);
            return user != null && user.Password == password;
        }

        public UserEntity GetUserInformation(string userId)
        {
            lock (this.users)
            {
                UserEntity user;
                return this.users.TryGetValue(userId, out user) ? user : null;
            }
        }

        public ObservableCollection<UserEntity> GetAllFriends(string userId)
        {
            lock (this.users)
            {
                return new ObservableCollection<UserEntity>(this.users.Values.Where(user => user.UserId != userId));
            }
        }
    }
}
