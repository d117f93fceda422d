///
/// \file SubVersion.cs
/// 
/// If this file is compiled as is, all string properties will return the
/// respective keyword. If the file gets processed by SubWCRev, the keywords
/// are replaced by the requested strings.
///
/// The SubWCRev keywords that are processed in the properties are
/// \$2320WCREV$2321: revision number
/// \$2320WCDATE$2321: date of the last commit
/// \$2320WCRANGE$2321: Update revision range
/// \$2320WCURL$2321: url of current working copy
/// \$2320WCMODS?Modified:Not modified$2321: "Modified" if WC modified, else "Not modified"
/// \$2320WCMIXED?Mixed revision WC:Not mixed$2321: "Mixed revision WC" if mixed, else "Not mixed"
///
/// Note on the syntax of the SubWCRev keywords in comments that
/// are processed in the properties:
/// If the keywords of an UNMODIFIED file are replaced (not as is the case here),
/// the keywords will be unusable for further
/// substitution. To reactivate every single keyword again, the keyword have to
/// be restored by running 'svn revert' or by checking them out from the
/// repository again.
///
#pragma warning disable 1591  //comments of public methods missing, don't warn here.

namespace velbeRia
{

/// <summary>
/// Each property returns its keyword text literally unless SubWCRev has substituted the
/// working-copy values into this file before compilation.
/// </summary>
public class SubVersion
{
  public string Revision
  {
    get { return "$WCREV$"; }
  }

  public string Modified
  {
    // After substitution this reads "Modified" or "Not modified", depending on local changes.
    get { return "$WCMODS?Modified:Not modified$"; }
  }

  public string Date
  {
    get { return "$WCDATE$"; }
  }

  public string RevRange
  {
    get { return "$WCRANGE$"; }
  }

  public string Mixed
  {
    // After substitution this reads "Mixed revision WC" or "Not mixed".
    get { return "$WCMIXED?Mixed revision WC:Not mixed$"; }
  }

  public string URL
  {
    get { return "$WCURL$"; }
  }
};

} // namespace velbeRia
