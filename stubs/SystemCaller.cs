// A plain stand-in for the publishing channel's SDK: on a phone it answers these switches, here the host
// or a test sets them.
public class SystemCaller
{
    public int pDropE = 1, pDropB = 1, pLanguage, pVImage, pOfficialAccount;

    public int DropE_Function() => pDropE;

    public int DropB_Function() => pDropB;

    public int LanguageSelect() => pLanguage;

    public int V_Image_Function() => pVImage;

    public int OfficialAccount_Control() => pOfficialAccount;
}
