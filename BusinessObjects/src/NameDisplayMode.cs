/*
 * Options for composing a displayed name; each member names the name parts it uses.
 */
namespace BusinessObjects
{
    public enum NameDisplayMode
    {
        Normal,
        TitleLastName,
        TitleMiddleName,
        TitleFirstNameMiddleName,
        FirstName,
        FirstNameSecondNameLastName
    }
}
