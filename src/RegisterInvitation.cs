/*
 * Entity for an invitation to register: the invited email, a company id, a registration key, a
 * creation time, an expired flag, the user role as a string and the inviting user's id.
 */
namespace IxteLix.Web.Data
{
    using System;
    
    public partial class RegisterInvitation
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public int CompanyId { get; set; }
        public string RegistrationKey { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public bool Expired { get; set; }
        public string UserRole { get; set; }
        public string InvitedByUserId { get; set; }
    
        public virtual Company Company { get; set; }
    }
}
