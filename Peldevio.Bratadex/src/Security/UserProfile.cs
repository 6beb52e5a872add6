namespace Peldevio.Bratadex.Security
{
    /// <summary>
    /// The signed-in user's profile held by a console view model.
    /// </summary>
    public class UserProfile
    {
    }
}
