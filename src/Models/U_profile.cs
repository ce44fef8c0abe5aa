/*
 * Holds a user's profile as a plain data object with auto-properties only and no logic, so any
 * checks happen wherever it is filled or read.
 */
namespace SocialApp.Models
{
    using System;
    using System.Collections.Generic;
    
public partial class U_profile
{

    public int Uid { get; set; }

    public string FirstName { get; set; }

    public string Password { get; set; }

    public string MartialStatus { get; set; }

    public string Gender { get; set; }

    public string Picture { get; set; }

    public string PhoneNumber { get; set; }

    /// <summary>
    /// The three coordinates are nullable, so each can be absent independently of the others.
    /// </summary>
    public Nullable<double> Longitude { get; set; }

    public Nullable<double> Latitude { get; set; }

    public Nullable<double> Altitude { get; set; }

    public byte[] UserTime { get; set; }

    public string Token { get; set; }

    public string FbId { get; set; }

    public string DeviceToken { get; set; }

    public Nullable<System.DateTime> JoinDate { get; set; }

    public string BroadcastingMode { get; set; }

    public Nullable<int> badges { get; set; }

    /// <summary>
    /// Not initialized here, so it stays null until something assigns it.
    /// </summary>
    public List<string> Contacts { get; set; }
        }
}
