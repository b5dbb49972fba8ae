public class XCOfficialPanel : UIBoxBase
{
}
