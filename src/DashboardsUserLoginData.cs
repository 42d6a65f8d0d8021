/*
 * Extends the base login data with optional login and expiry times, both null until set.
 */
using DraririxSale.Authentication;
using System;

namespace Now.Entities
{
    public class DashboardsUserLoginData : UserLoginData
    {
        public DateTime? LoggedTime { get; set; }
        public DateTime? ExpiredTime { get; set; }
    }
}
