/*
 * Contract for fetching a feed URL and getting its notifications.
 */
using System.Collections.Generic;

namespace PELVENIX.Core
{
    /// <summary>
    /// Feed Service
    /// </summary>
    public interface IFeedService
    {
        List<Notification> GetNotifications(string feedUrl);
    }
}
