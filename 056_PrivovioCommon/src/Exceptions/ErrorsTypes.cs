/*
 * Groups error codes and message texts into nested static classes by area, such as groups, users
 * or paging. Names ending in _CODE are short identifiers; those ending in _MESSAGE are readable
 * text, some with string.Format placeholders and some ending in "Reason: " for appended detail.
 */
namespace Privovio.Common.Exceptions
{
	public class ErrorsTypes
	{
		/// <summary>
		/// The class holds no instance state; its constants are reached through the nested classes,
		/// as ErrorsTypes.UsersErrors.USER_NOT_FOUND_CODE.
		/// </summary>
		public ErrorsTypes()
		{}

		/// <summary>
		/// These are const fields, so their values are compiled into every referencing assembly;
		/// changing one needs those assemblies rebuilt.
		/// </summary>
		public static class AuthenticationErrors
		{
			public const string AUTHENTICATION_ERROR_MESSAGE = "Authentication error";
			/// <summary>
			/// Takes one argument, the user name; formatting it without arguments throws
			/// FormatException.
			/// </summary>
			public const string ACCOUNT_IS_LOCKED_MESSAGE = "{0} user's account is locked.";
			/// <summary>
			/// The trailing space keeps text appended after it separated.
			/// </summary>
			public const string USER_NAME_IS_EMPTY_MESSAGE = "User name is empty. ";
			public const string USER_PASSWORD_IS_EMPTY_MESSAGE = "User password is empty. User: {0}";
			/// <summary>
			/// Two placeholders in order: {0} the account, {1} the domain.
			/// </summary>
			public const string DOMAIN_ACCOUNT_IS_DISABLED = "Account '{0}' is disabled in '{1}' domain";
		}
		
		public static class BranchErrors
		{
			public const string GET_BRANCH_ERROR_MESSAGE = "Get branch error";
		}
		
		public static class ContainerErrors
		{
			public const string GET_PARENT_ERROR_MESSAGE = "Get Parent error";
		}

		public static class DomainInfoErrors
		{
			public const string ERROR_TAKING_LOCAL_DOMAIN_MESSAGE = "Error of taking local domain";
			public const string ERROR_TAKING_DOMAINS_MESSAGE = "Error of taking domains";
		}

		public static class EntityErrors
		{
			public const string DELETE_ENTITY_ERROR_MESSAGE = "Delete entity error";
			public const string UPDATE_ENTITY_OU_ERROR_MESSAGE = "Update entity (Organization Unit) error";
			public const string UPDATE_ENTITY_GROUP_ERROR_MESSAGE = "Update entity (group) error";
			public const string UPDATE_ENTITY_USER_ERROR_MESSAGE = "Update entity (user) error";
			public const string UPDATE_ENTITY_DISTINGUISHED_NAME_ERROR_MESSAGE = "Update entity distinguashed name error";
			public const string ADD_ENTITY_ERROR_MESSAGE = "Add entity error";
			public const string GET_ENTITY_ERROR_MESSAGE = "Get entity error";
		}

		public static class GroupsErrors
		{
			public const string GROUP_LIST_CANNOT_BE_READ_CODE = "GroupListCannotBeRead";
            public const string CONTAINER_INFO_IS_INVALID_CODE = "ContainerInfoIsInvalid";
            public const string GROUP_CANNOT_BE_ADDED_CODE = "GroupCannotBeAdded";
            public const string GROUP_UPDATE_IS_FAILED_CODE = "GroupUpdateIsFailed";
            public const string GROUP_LIST_CANNOT_BE_READ_MESSAGE = "Group list can't be read";
			/// <summary>
			/// The escaped quotes put the parent DN in double quotes within the text.
			/// </summary>
			public const string GROUP_LIST_CANNOT_BE_READ_FOR_DN_MESSAGE = "Group list cannot be read for \"{0}\" parent DN";
			/// <summary>
			/// Meant for concatenation rather than formatting: the cause follows the trailing
			/// space.
			/// </summary>
			public const string GROUP_LIST_CANNOT_BE_TAKEN_MESSAGE = "Group list cannot be taken. Reason: ";
			public const string DN_OF_GROUP_CONTAINER_IS_EMPTY_MESSAGE = "DN of the group container is null or empty";
			public const string GROUP_CONTAINER_IS_NULL_MESSAGE = "The group container is null";
			/// <summary>
			/// {0} receives the container and {1} the group details.
			/// </summary>
			public const string CANNOT_ADD_GROUP_TO_CONTAINER_MESSAGE = "Cannot add group to \"{0}\" container. Group Info: {1}";
			public const string CANNOT_ADD_GROUP_TO_ACTIVE_DIRECTORY_MESSAGE = "Cannot add group to Active Directory container. Container DT is {0}";
			/// <summary>
			/// Like GROUP_LIST_CANNOT_BE_TAKEN_MESSAGE, ends with "Reason: " for an appended cause.
			/// </summary>
			public const string ADD_GROUP_ERROR_MESSAGE = "Add Group error. Reason: ";
			public const string GET_ALL_GROUPS_ERROR_MESSAGE = "Get all groups error";
		}

		public static class MemberErrors
		{
			public const string GET_MEMBERS_ERROR_MESSAGE = "Get members error";
			public const string ADD_MEMBER_ERROR_MESSAGE = "Add member error";
			public const string REMOVE_MEMBER_ERROR_MESSAGE = "Remove member error";
			public const string GET_MEMBER_OF_ERROR_MESSAGE = "Get member of error";
			public const string IS_MEMBER_OF_ERROR_MESSAGE = "Is member of error";
		}
		
		public static class OrgUnitErrors
		{
			public const string ORG_UNIT_UPDATE_IS_FAILED_CODE = "OUUpdateIsFailed";
			public const string ERROR_TAKEN_OU_OBJECTS_MESSAGE = "Error of taking OU objects";
		}
		
		public static class PageNumErrors
		{
			public const string PAGE_NUM_CODE = "pageNum";
			/// <summary>
			/// Matches PagingExtensions.Page, where page 1 is the first page and lower values give
			/// a negative skip.
			/// </summary>
			public const string PAGE_NUM_MESSAGE = "From 1 to max(int) expected";
		}
		
		public static class UsersErrors
		{
			public const string LOGIN_ALREADY_EXISTS_CODE = "LoginAlreadyExist";
			public const string USER_NOT_FOUND_CODE = "UserNotFound";
			public const string USER_UPDATE_IS_FAILED_CODE = "UserUpdateIsFailed";
			public const string NUMBER_OF_USERS_ERROR_MESSAGE = "Number of users error";
			public const string GET_ALL_USERS_ERROR_MESSAGE = "Get all users error";
			public const string GET_USERS_EXCEPTION_MESSAGE = "Get users exception";
		}
	}
}
