/*
 * Company state numbered from 1, with lowercase labels; zero names no member.
 */
using System.ComponentModel;

namespace Elladex.Common.Staff.Models;

public enum CompanyStatus
{
    [Description("active")]
    Active = 1,

    [Description("blocked")]
    Blocked = 2
}
