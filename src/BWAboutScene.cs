/*
 * Builds the about screen: the constructor looks up the back, logo, email and social buttons, then
 * loadScene attaches their click handlers. Back closes the scene, the logo and social buttons open
 * URLs from BWGameConsts, and the email button starts a message to the support address.
 */
using UnityEngine;
using UnityEngine.UI;

public class BWAboutScene : CGCustomScene
{
    private Button HeaderPanel_ButtonBack;
    private Button SolvaliaGamesLogo;
    private Button ButtonEmail;
    private Button ButtonVK;

    public BWAboutScene(GameObject AGameObject, CGSceneManager ASceneManager)
        : base(AGameObject, ASceneManager)
    {
        HeaderPanel_ButtonBack = UI.About.HeaderPanel.cButtonBack.GetButtonUI();
        SolvaliaGamesLogo = UI.About.cZalvaZaLogo.GetButtonUI();
        ButtonEmail = UI.About.cButtonEmail.GetButtonUI();
        ButtonVK = UI.About.cButtonVkontakte.GetButtonUI();

        loadScene();
    }

    private void loadScene()
    {
        HeaderPanel_ButtonBack.onClick.AddListener(() => { Close(); });

        SolvaliaGamesLogo.onClick.AddListener(() => { CGShareUtils.openUrl(BWGameConsts.Site); });

        // The subject and body are passed empty, so only the recipient is filled in.
        ButtonEmail.onClick.AddListener(() => { CGShareUtils.SendMail(BWGameConsts.EmailSupport, string.Empty, string.Empty); });

        ButtonVK.onClick.AddListener(() => { CGShareUtils.openUrl(BWGameConsts.VKGroup); });
    }
}
