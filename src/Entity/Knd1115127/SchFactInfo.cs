using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115127
{
}
