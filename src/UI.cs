/*
 * Gives compile-checked names to GameObjects in a UI hierarchy rooted at /root. Each static
 * property passes one fixed absolute path string to Get, which hands it to the string's
 * GetObjByPath extension and returns whatever that yields. The nested classes repeat the path
 * segments, so the chain UI.Game.DockTop.ButtonCoins.cTextCount reads the same as its path
 * /root/Game/DockTop/ButtonCoins/TextCount. Nothing is stored between calls, so every property
 * read runs a new lookup, and the accessors can be used in any order.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Naming rule used throughout: a property is the letter c followed by one path segment, copied
/// exactly, and returns that object. A nested class with the bare segment name holds the properties
/// for that object's children. So cGame returns /root/Game while class Game lists its children, and
/// the two names never clash. To add a node, add a property to the class for its parent and, if the
/// node has children, a nested class for them.
/// </summary>
public class UI
{
  /// <summary>
  /// Every accessor in the hierarchy goes through this method, so a change made here applies to all
  /// of them at once, for example caching results or logging lookups. It adds no checks of its own:
  /// the caller gets exactly what GetObjByPath returns for the string.
  /// </summary>
  public static GameObject Get(string AConst)
  {
    return AConst.GetObjByPath();
  }

  /// <summary>
  /// The top-level screens are two-segment paths under /root. The paths are literal strings, so the
  /// compiler won't notice if a scene object is renamed or moved. The string has to be edited by
  /// hand, and the property name should be kept in step so the chain still reads like the path.
  /// </summary>
  public static GameObject cBackground { get { return Get("/root/Background"); } } 
  public static GameObject cAbout { get { return Get("/root/About"); } } 
  public static GameObject cBonus { get { return Get("/root/Bonus"); } } 
  public static GameObject cCoins { get { return Get("/root/Coins"); } } 
  public static GameObject cGame { get { return Get("/root/Game"); } } 
  public static GameObject cLevels { get { return Get("/root/Levels"); } } 
  public static GameObject cLoading { get { return Get("/root/Loading"); } } 
  public static GameObject cMenu { get { return Get("/root/Menu"); } } 
  public static GameObject cMessage { get { return Get("/root/Message"); } } 
  public static GameObject cRate { get { return Get("/root/Rate"); } }
  /// <summary>
  /// Nested classes call Get with no UI. qualifier. C# lets a nested type use its containing type's
  /// static members directly, and the same holds at every depth below.
  /// </summary>
  public class About 
  {
    public static GameObject cBackground { get { return Get("/root/About/Background"); } } 
    public static GameObject cHeaderPanel { get { return Get("/root/About/HeaderPanel"); } } 
    /// <summary>
    /// The underscore in About_Text is part of the segment name and is copied into the property
    /// name unchanged, not added as a separator.
    /// </summary>
    public static GameObject cAbout_Text { get { return Get("/root/About/About_Text"); } } 
    public static GameObject cButtonVkontakte { get { return Get("/root/About/ButtonVkontakte"); } } 
    public static GameObject cZalvaZaLogo { get { return Get("/root/About/ZalvaZaLogo"); } } 
    public static GameObject cButtonEmail { get { return Get("/root/About/ButtonEmail"); } }
    /// <summary>
    /// HeaderPanel appears under About, Coins, Levels, Menu and Rate with the same two members, but
    /// each is a separate class with its own full paths. UI.About.HeaderPanel.cButtonBack and
    /// UI.Menu.HeaderPanel.cButtonBack therefore return different objects. Editing one class
    /// doesn't change the others.
    /// </summary>
    public class HeaderPanel 
    {
      public static GameObject cCaption { get { return Get("/root/About/HeaderPanel/Caption"); } } 
      public static GameObject cButtonBack { get { return Get("/root/About/HeaderPanel/ButtonBack"); } }
    }    
    public class ButtonVkontakte 
    {
      public static GameObject cImage { get { return Get("/root/About/ButtonVkontakte/Image"); } }
    }    
    public class ButtonEmail 
    {
      public static GameObject cText { get { return Get("/root/About/ButtonEmail/Text"); } }
    }
  }
  /// <summary>
  /// Inside Bonus, the bare name Coins means Bonus.Coins, not UI.Coins, because the innermost
  /// nested type wins name lookup. Code placed in this class that needs the top-level screen has to
  /// write UI.Coins in full.
  /// </summary>
  public class Bonus 
  {
    public static GameObject cBackground { get { return Get("/root/Bonus/Background"); } } 
    public static GameObject cText { get { return Get("/root/Bonus/Text"); } } 
    /// <summary>
    /// Resolves /root/Bonus/Coins, a child of the Bonus object. The top-level /root/Coins is
    /// reached through UI.cCoins instead.
    /// </summary>
    public static GameObject cCoins { get { return Get("/root/Bonus/Coins"); } } 
    public static GameObject cButtonOk { get { return Get("/root/Bonus/ButtonOk"); } }
    public class Coins 
    {
      public static GameObject cText { get { return Get("/root/Bonus/Coins/Text"); } }
    }    
    public class ButtonOk 
    {
      public static GameObject cText { get { return Get("/root/Bonus/ButtonOk/Text"); } }
    }
  }
  /// <summary>
  /// Has four buy buttons declared as four separate properties, not an array. Their nested classes
  /// share no base type, so a caller that picks a button by index must branch over the four names.
  /// </summary>
  public class Coins 
  {
    public static GameObject cBackground { get { return Get("/root/Coins/Background"); } } 
    public static GameObject cHeaderPanel { get { return Get("/root/Coins/HeaderPanel"); } } 
    public static GameObject cCount { get { return Get("/root/Coins/Count"); } } 
    public static GameObject cTextWait { get { return Get("/root/Coins/TextWait"); } } 
    public static GameObject cImageWait { get { return Get("/root/Coins/ImageWait"); } } 
    public static GameObject cButtonBuy0 { get { return Get("/root/Coins/ButtonBuy0"); } } 
    public static GameObject cButtonBuy1 { get { return Get("/root/Coins/ButtonBuy1"); } } 
    public static GameObject cButtonBuy2 { get { return Get("/root/Coins/ButtonBuy2"); } } 
    public static GameObject cButtonBuy3 { get { return Get("/root/Coins/ButtonBuy3"); } }
    public class HeaderPanel 
    {
      public static GameObject cCaption { get { return Get("/root/Coins/HeaderPanel/Caption"); } } 
      public static GameObject cButtonBack { get { return Get("/root/Coins/HeaderPanel/ButtonBack"); } }
    }    
    public class Count 
    {
      public static GameObject cImage { get { return Get("/root/Coins/Count/Image"); } } 
      public static GameObject cTextCount { get { return Get("/root/Coins/Count/TextCount"); } }
    }    
    public class ImageWait 
    {
      public static GameObject cTextWaitTime { get { return Get("/root/Coins/ImageWait/TextWaitTime"); } }
    }    
    /// <summary>
    /// ButtonBuy0 exposes Description and ImageVideo where the other three buy buttons expose
    /// Price. Code that fills in all four buttons can't rely on one member set for all of them.
    /// </summary>
    public class ButtonBuy0 
    {
      public static GameObject cCaption { get { return Get("/root/Coins/ButtonBuy0/Caption"); } } 
      public static GameObject cImage { get { return Get("/root/Coins/ButtonBuy0/Image"); } } 
      public static GameObject cDescription { get { return Get("/root/Coins/ButtonBuy0/Description"); } } 
      public static GameObject cImageVideo { get { return Get("/root/Coins/ButtonBuy0/ImageVideo"); } }
    }    
    /// <summary>
    /// ButtonBuy1, ButtonBuy2 and ButtonBuy3 differ only in the digit, which appears both in the
    /// class name and in every path string. A copy-and-edit has to change both places.
    /// </summary>
    public class ButtonBuy1 
    {
      public static GameObject cCaption { get { return Get("/root/Coins/ButtonBuy1/Caption"); } } 
      public static GameObject cImage { get { return Get("/root/Coins/ButtonBuy1/Image"); } } 
      public static GameObject cPrice { get { return Get("/root/Coins/ButtonBuy1/Price"); } }
    }    
    public class ButtonBuy2 
    {
      public static GameObject cCaption { get { return Get("/root/Coins/ButtonBuy2/Caption"); } } 
      public static GameObject cImage { get { return Get("/root/Coins/ButtonBuy2/Image"); } } 
      public static GameObject cPrice { get { return Get("/root/Coins/ButtonBuy2/Price"); } }
    }    
    public class ButtonBuy3 
    {
      public static GameObject cCaption { get { return Get("/root/Coins/ButtonBuy3/Caption"); } } 
      public static GameObject cImage { get { return Get("/root/Coins/ButtonBuy3/Image"); } } 
      public static GameObject cPrice { get { return Get("/root/Coins/ButtonBuy3/Price"); } }
    }
  }
  /// <summary>
  /// Holds the deepest paths in the hierarchy. UI.Game.DockHint.Grid.ButtonOneSymbol.Image.cText
  /// resolves to /root/Game/DockHint/Grid/ButtonOneSymbol/Image/Text, which is seven segments
  /// counting root. Each class level adds exactly one segment.
  /// </summary>
  public class Game 
  {
    public static GameObject cDockTop { get { return Get("/root/Game/DockTop"); } } 
    public static GameObject cDockHint { get { return Get("/root/Game/DockHint"); } } 
    public static GameObject cFinish { get { return Get("/root/Game/Finish"); } } 
    public static GameObject cContent { get { return Get("/root/Game/Content"); } } 
    public static GameObject cAnswer { get { return Get("/root/Game/Answer"); } } 
    public static GameObject cKeyboard { get { return Get("/root/Game/Keyboard"); } } 
    public static GameObject cErrorImage { get { return Get("/root/Game/ErrorImage"); } } 
    public static GameObject cHelp { get { return Get("/root/Game/Help"); } } 
    public static GameObject cImageLockClear { get { return Get("/root/Game/ImageLockClear"); } }
    /// <summary>
    /// DockTop lists four buttons. Only ButtonLevel, ButtonCoins and ButtonHelp get nested classes,
    /// because ButtonMenu has no children listed here.
    /// </summary>
    public class DockTop 
    {
      public static GameObject cButtonLevel { get { return Get("/root/Game/DockTop/ButtonLevel"); } } 
      public static GameObject cButtonCoins { get { return Get("/root/Game/DockTop/ButtonCoins"); } } 
      public static GameObject cButtonHelp { get { return Get("/root/Game/DockTop/ButtonHelp"); } } 
      public static GameObject cButtonMenu { get { return Get("/root/Game/DockTop/ButtonMenu"); } }
      public class ButtonLevel 
      {
        public static GameObject cText { get { return Get("/root/Game/DockTop/ButtonLevel/Text"); } }
      }      
      /// <summary>
      /// Has four children under the one button, two images and two text objects. Each is a
      /// separate lookup, so updating both texts costs two path resolutions.
      /// </summary>
      public class ButtonCoins 
      {
        public static GameObject cImage { get { return Get("/root/Game/DockTop/ButtonCoins/Image"); } } 
        public static GameObject cImageAdd { get { return Get("/root/Game/DockTop/ButtonCoins/ImageAdd"); } } 
        public static GameObject cTextCount { get { return Get("/root/Game/DockTop/ButtonCoins/TextCount"); } } 
        public static GameObject cTextTimer { get { return Get("/root/Game/DockTop/ButtonCoins/TextTimer"); } }
      }      
      public class ButtonHelp 
      {
        public static GameObject cImage { get { return Get("/root/Game/DockTop/ButtonHelp/Image"); } }
      }
    }    
    public class DockHint 
    {
      public static GameObject cTextHelp { get { return Get("/root/Game/DockHint/TextHelp"); } } 
      public static GameObject cGrid { get { return Get("/root/Game/DockHint/Grid"); } }
      /// <summary>
      /// Grid is both a property of DockHint (cGrid returns the object) and a nested class listing
      /// its two buttons. This is the same pairing used at every level of the file.
      /// </summary>
      public class Grid 
      {
        public static GameObject cButtonOneSymbol { get { return Get("/root/Game/DockHint/Grid/ButtonOneSymbol"); } } 
        public static GameObject cButtonLevelComplete { get { return Get("/root/Game/DockHint/Grid/ButtonLevelComplete"); } }
        public class ButtonOneSymbol 
        {
          public static GameObject cText { get { return Get("/root/Game/DockHint/Grid/ButtonOneSymbol/Text"); } } 
          public static GameObject cImage { get { return Get("/root/Game/DockHint/Grid/ButtonOneSymbol/Image"); } }
          /// <summary>
          /// This nested class named Image sits beside the property cImage. The property returns
          /// /root/Game/DockHint/Grid/ButtonOneSymbol/Image, and the class reaches one level
          /// further down to that object's Text child.
          /// </summary>
          public class Image 
          {
            public static GameObject cText { get { return Get("/root/Game/DockHint/Grid/ButtonOneSymbol/Image/Text"); } }
          }
        }        
        public class ButtonLevelComplete 
        {
          public static GameObject cText { get { return Get("/root/Game/DockHint/Grid/ButtonLevelComplete/Text"); } } 
          public static GameObject cImage { get { return Get("/root/Game/DockHint/Grid/ButtonLevelComplete/Image"); } }
          /// <summary>
          /// Mirrors ButtonOneSymbol.Image, with only the button segment of the path changed.
          /// </summary>
          public class Image 
          {
            public static GameObject cText { get { return Get("/root/Game/DockHint/Grid/ButtonLevelComplete/Image/Text"); } }
          }
        }
      }
    }    
    /// <summary>
    /// The Finish panel under Game has its own Coins, ButtonShare and ButtonOk children. These are
    /// unrelated to the same-named classes under Bonus, Menu and Help, even though the member names
    /// match.
    /// </summary>
    public class Finish 
    {
      public static GameObject cBackground { get { return Get("/root/Game/Finish/Background"); } } 
      public static GameObject cTextCaption { get { return Get("/root/Game/Finish/TextCaption"); } } 
      public static GameObject cTextDescr { get { return Get("/root/Game/Finish/TextDescr"); } } 
      public static GameObject cCoins { get { return Get("/root/Game/Finish/Coins"); } } 
      public static GameObject cButtonLeaderboard { get { return Get("/root/Game/Finish/ButtonLeaderboard"); } } 
      public static GameObject cButtonShare { get { return Get("/root/Game/Finish/ButtonShare"); } } 
      public static GameObject cButtonOk { get { return Get("/root/Game/Finish/ButtonOk"); } }
      /// <summary>
      /// Inside Finish, Coins refers to Finish.Coins, which resolves to
      /// /root/Game/Finish/Coins/Text for its one member.
      /// </summary>
      public class Coins 
      {
        public static GameObject cText { get { return Get("/root/Game/Finish/Coins/Text"); } }
      }      
      public class ButtonLeaderboard 
      {
        public static GameObject cIcon { get { return Get("/root/Game/Finish/ButtonLeaderboard/Icon"); } } 
        public static GameObject cText { get { return Get("/root/Game/Finish/ButtonLeaderboard/Text"); } }
      }      
      public class ButtonShare 
      {
        public static GameObject cIcon { get { return Get("/root/Game/Finish/ButtonShare/Icon"); } } 
        public static GameObject cText { get { return Get("/root/Game/Finish/ButtonShare/Text"); } }
      }      
      public class ButtonOk 
      {
        public static GameObject cText { get { return Get("/root/Game/Finish/ButtonOk/Text"); } }
      }
    }    
    /// <summary>
    /// Two different objects are named Image here. cImage at this level is
    /// /root/Game/Content/Image, while Container.cImage is
    /// /root/Game/Content/Image/Container/Image. Which one a call returns depends on the class
    /// path, not the member name.
    /// </summary>
    public class Content 
    {
      public static GameObject cImage { get { return Get("/root/Game/Content/Image"); } }
      public class Image 
      {
        /// <summary>
        /// Border sits beside Container under the same Image object. It has no nested class because
        /// no children are listed for it.
        /// </summary>
        public static GameObject cContainer { get { return Get("/root/Game/Content/Image/Container"); } } 
        public static GameObject cBorder { get { return Get("/root/Game/Content/Image/Border"); } }
        public class Container 
        {
          public static GameObject cBackground { get { return Get("/root/Game/Content/Image/Container/Background"); } } 
          public static GameObject cImage { get { return Get("/root/Game/Content/Image/Container/Image"); } }
        }
      }
    }    
    /// <summary>
    /// Answer exposes a single KeyboardKey child. Only that one named object and its Text have
    /// accessors.
    /// </summary>
    public class Answer 
    {
      public static GameObject cKeyboardKey { get { return Get("/root/Game/Answer/KeyboardKey"); } }
      public class KeyboardKey 
      {
        public static GameObject cText { get { return Get("/root/Game/Answer/KeyboardKey/Text"); } }
      }
    }    
    /// <summary>
    /// Keyboard exposes two keys. The second one's scene name contains a space and parentheses,
    /// which C# identifiers can't hold.
    /// </summary>
    public class Keyboard 
    {
      public static GameObject cKeyboardKey { get { return Get("/root/Game/Keyboard/KeyboardKey"); } } 
      /// <summary>
      /// The segment KeyboardKey (1) becomes the identifier KeyboardKey__1_: the space and "(" each
      /// turn into an underscore and ")" turns into one trailing underscore. The path string keeps
      /// the original text, because the lookup uses the string, not the identifier.
      /// </summary>
      public static GameObject cKeyboardKey__1_ { get { return Get("/root/Game/Keyboard/KeyboardKey (1)"); } }
      public class KeyboardKey 
      {
        public static GameObject cText { get { return Get("/root/Game/Keyboard/KeyboardKey/Text"); } }
      }      
      /// <summary>
      /// Same mapping applied to the nested class name. Its one member's path still spells out
      /// "KeyboardKey (1)" with the space, so renaming the scene object means editing the string,
      /// not the class.
      /// </summary>
      public class KeyboardKey__1_ 
      {
        public static GameObject cText { get { return Get("/root/Game/Keyboard/KeyboardKey (1)/Text"); } }
      }
    }    
    /// <summary>
    /// Help has seven direct children: two backgrounds, four hint objects and an OK button. Every
    /// child with a Text object below it gets a one-member nested class.
    /// </summary>
    public class Help 
    {
      public static GameObject cBackgroundClear { get { return Get("/root/Game/Help/BackgroundClear"); } } 
      public static GameObject cBackgroundBlack { get { return Get("/root/Game/Help/BackgroundBlack"); } } 
      public static GameObject cHintGame { get { return Get("/root/Game/Help/HintGame"); } } 
      public static GameObject cHintCoins { get { return Get("/root/Game/Help/HintCoins"); } } 
      /// <summary>
      /// Hint1 and Hint2 follow the same pattern as HintGame and HintCoins. Each is a sibling under
      /// Help with its own Text child.
      /// </summary>
      public static GameObject cHint1 { get { return Get("/root/Game/Help/Hint1"); } } 
      public static GameObject cHint2 { get { return Get("/root/Game/Help/Hint2"); } } 
      public static GameObject cButtonOk { get { return Get("/root/Game/Help/ButtonOk"); } }
      public class HintGame 
      {
        public static GameObject cText { get { return Get("/root/Game/Help/HintGame/Text"); } }
      }      
      public class HintCoins 
      {
        public static GameObject cText { get { return Get("/root/Game/Help/HintCoins/Text"); } }
      }      
      public class Hint1 
      {
        public static GameObject cText { get { return Get("/root/Game/Help/Hint1/Text"); } }
      }      
      public class Hint2 
      {
        public static GameObject cText { get { return Get("/root/Game/Help/Hint2/Text"); } }
      }      
      public class ButtonOk 
      {
        public static GameObject cText { get { return Get("/root/Game/Help/ButtonOk/Text"); } }
      }
    }
  }
  /// <summary>
  /// Levels pairs a header, a scroll area and a download button. Scroll leads through Grid to the
  /// level buttons, so a level button's text is five class levels deep below UI.
  /// </summary>
  public class Levels 
  {
    public static GameObject cBackground { get { return Get("/root/Levels/Background"); } } 
    public static GameObject cHeaderPanel { get { return Get("/root/Levels/HeaderPanel"); } } 
    public static GameObject cScroll { get { return Get("/root/Levels/Scroll"); } } 
    public static GameObject cButtonDownloadLevels { get { return Get("/root/Levels/ButtonDownloadLevels"); } }
    public class HeaderPanel 
    {
      public static GameObject cCaption { get { return Get("/root/Levels/HeaderPanel/Caption"); } } 
      public static GameObject cButtonBack { get { return Get("/root/Levels/HeaderPanel/ButtonBack"); } }
    }    
    public class Scroll 
    {
      public static GameObject cGrid { get { return Get("/root/Levels/Scroll/Grid"); } }
      public class Grid 
      {
        /// <summary>
        /// Only four level buttons, ButtonLevel1 through ButtonLevel4, have accessors. A fifth
        /// needs a new property here and a new nested class.
        /// </summary>
        public static GameObject cButtonLevel1 { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel1"); } } 
        public static GameObject cButtonLevel2 { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel2"); } } 
        public static GameObject cButtonLevel3 { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel3"); } } 
        public static GameObject cButtonLevel4 { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel4"); } }
        /// <summary>
        /// Each level button class has the same four children, and ImagePlay, ImageLock and
        /// ImageCompleted each have one child. To add another level button, copy a class and change
        /// the digit in the class name and in every one of its path strings, eight in all.
        /// </summary>
        public class ButtonLevel1 
        {
          public static GameObject cTextNumber { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel1/TextNumber"); } } 
          public static GameObject cImagePlay { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel1/ImagePlay"); } } 
          public static GameObject cImageLock { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel1/ImageLock"); } } 
          public static GameObject cImageCompleted { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel1/ImageCompleted"); } }
          public class ImagePlay 
          {
            public static GameObject cText { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel1/ImagePlay/Text"); } }
          }          
          public class ImageLock 
          {
            public static GameObject cImage { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel1/ImageLock/Image"); } }
          }          
          public class ImageCompleted 
          {
            public static GameObject cImage { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel1/ImageCompleted/Image"); } }
          }
        }        
        /// <summary>
        /// Same members as ButtonLevel1, with every path pointing at ButtonLevel2.
        /// </summary>
        public class ButtonLevel2 
        {
          public static GameObject cTextNumber { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel2/TextNumber"); } } 
          public static GameObject cImagePlay { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel2/ImagePlay"); } } 
          public static GameObject cImageLock { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel2/ImageLock"); } } 
          public static GameObject cImageCompleted { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel2/ImageCompleted"); } }
          public class ImagePlay 
          {
            public static GameObject cText { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel2/ImagePlay/Text"); } }
          }          
          public class ImageLock 
          {
            public static GameObject cImage { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel2/ImageLock/Image"); } }
          }          
          public class ImageCompleted 
          {
            public static GameObject cImage { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel2/ImageCompleted/Image"); } }
          }
        }        
        /// <summary>
        /// Same members as ButtonLevel1, with every path pointing at ButtonLevel3.
        /// </summary>
        public class ButtonLevel3 
        {
          public static GameObject cTextNumber { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel3/TextNumber"); } } 
          public static GameObject cImagePlay { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel3/ImagePlay"); } } 
          public static GameObject cImageLock { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel3/ImageLock"); } } 
          public static GameObject cImageCompleted { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel3/ImageCompleted"); } }
          public class ImagePlay 
          {
            public static GameObject cText { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel3/ImagePlay/Text"); } }
          }          
          public class ImageLock 
          {
            public static GameObject cImage { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel3/ImageLock/Image"); } }
          }          
          public class ImageCompleted 
          {
            public static GameObject cImage { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel3/ImageCompleted/Image"); } }
          }
        }        
        /// <summary>
        /// Same members as ButtonLevel1, with every path pointing at ButtonLevel4.
        /// </summary>
        public class ButtonLevel4 
        {
          public static GameObject cTextNumber { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel4/TextNumber"); } } 
          public static GameObject cImagePlay { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel4/ImagePlay"); } } 
          public static GameObject cImageLock { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel4/ImageLock"); } } 
          public static GameObject cImageCompleted { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel4/ImageCompleted"); } }
          public class ImagePlay 
          {
            public static GameObject cText { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel4/ImagePlay/Text"); } }
          }          
          public class ImageLock 
          {
            public static GameObject cImage { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel4/ImageLock/Image"); } }
          }          
          public class ImageCompleted 
          {
            public static GameObject cImage { get { return Get("/root/Levels/Scroll/Grid/ButtonLevel4/ImageCompleted/Image"); } }
          }
        }
      }
    }    
    /// <summary>
    /// The download button has a single Text child, reached as
    /// UI.Levels.ButtonDownloadLevels.cText.
    /// </summary>
    public class ButtonDownloadLevels 
    {
      public static GameObject cText { get { return Get("/root/Levels/ButtonDownloadLevels/Text"); } }
    }
  }
  /// <summary>
  /// Loading has only two children and neither has children of its own listed, so this class has no
  /// nested classes.
  /// </summary>
  public class Loading 
  {
    public static GameObject cOverlayBlack { get { return Get("/root/Loading/OverlayBlack"); } } 
    public static GameObject cText { get { return Get("/root/Loading/Text"); } }
  }
  /// <summary>
  /// Menu has a header and five buttons. Each button class exposes the same pair, Text and Image,
  /// with paths differing only in the button segment.
  /// </summary>
  public class Menu 
  {
    public static GameObject cBackground { get { return Get("/root/Menu/Background"); } } 
    public static GameObject cHeaderPanel { get { return Get("/root/Menu/HeaderPanel"); } } 
    public static GameObject cButtonCoins { get { return Get("/root/Menu/ButtonCoins"); } } 
    public static GameObject cButtonShare { get { return Get("/root/Menu/ButtonShare"); } } 
    public static GameObject cButtonRate { get { return Get("/root/Menu/ButtonRate"); } } 
    public static GameObject cButtonReset { get { return Get("/root/Menu/ButtonReset"); } } 
    public static GameObject cButtonAbout { get { return Get("/root/Menu/ButtonAbout"); } }
    public class HeaderPanel 
    {
      public static GameObject cCaption { get { return Get("/root/Menu/HeaderPanel/Caption"); } } 
      public static GameObject cButtonBack { get { return Get("/root/Menu/HeaderPanel/ButtonBack"); } }
    }    
    /// <summary>
    /// Menu.ButtonCoins is a different class from Game.DockTop.ButtonCoins. This one lists only
    /// Text and Image, not the count and timer texts.
    /// </summary>
    public class ButtonCoins 
    {
      public static GameObject cText { get { return Get("/root/Menu/ButtonCoins/Text"); } } 
      public static GameObject cImage { get { return Get("/root/Menu/ButtonCoins/Image"); } }
    }    
    public class ButtonShare 
    {
      public static GameObject cText { get { return Get("/root/Menu/ButtonShare/Text"); } } 
      public static GameObject cImage { get { return Get("/root/Menu/ButtonShare/Image"); } }
    }    
    public class ButtonRate 
    {
      public static GameObject cText { get { return Get("/root/Menu/ButtonRate/Text"); } } 
      public static GameObject cImage { get { return Get("/root/Menu/ButtonRate/Image"); } }
    }    
    public class ButtonReset 
    {
      public static GameObject cText { get { return Get("/root/Menu/ButtonReset/Text"); } } 
      public static GameObject cImage { get { return Get("/root/Menu/ButtonReset/Image"); } }
    }    
    public class ButtonAbout 
    {
      public static GameObject cText { get { return Get("/root/Menu/ButtonAbout/Text"); } } 
      public static GameObject cImage { get { return Get("/root/Menu/ButtonAbout/Image"); } }
    }
  }
  /// <summary>
  /// Message has an overlay and a Background. Here Background has children, unlike the childless
  /// Background objects on other screens, so it gets its own nested class.
  /// </summary>
  public class Message 
  {
    public static GameObject cOverlayBlack { get { return Get("/root/Message/OverlayBlack"); } } 
    public static GameObject cBackground { get { return Get("/root/Message/Background"); } }
    /// <summary>
    /// This Background class holds the message border, text and OK button.
    /// UI.Message.Background.ButtonOk.cText resolves to /root/Message/Background/ButtonOk/Text.
    /// </summary>
    public class Background 
    {
      public static GameObject cImageBorder { get { return Get("/root/Message/Background/ImageBorder"); } } 
      public static GameObject cText { get { return Get("/root/Message/Background/Text"); } } 
      public static GameObject cButtonOk { get { return Get("/root/Message/Background/ButtonOk"); } }
      public class ButtonOk 
      {
        public static GameObject cText { get { return Get("/root/Message/Background/ButtonOk/Text"); } }
      }
    }
  }
  /// <summary>
  /// Rate has two text objects, a header and three buttons. The buttons follow the same
  /// Text-plus-Image pattern used in Menu.
  /// </summary>
  public class Rate 
  {
    public static GameObject cBackground { get { return Get("/root/Rate/Background"); } } 
    /// <summary>
    /// Text_RateQuest and Text_Rate keep their underscores exactly as in the segment names. The c
    /// prefix is the only change made to form the property names.
    /// </summary>
    public static GameObject cText_RateQuest { get { return Get("/root/Rate/Text_RateQuest"); } } 
    public static GameObject cText_Rate { get { return Get("/root/Rate/Text_Rate"); } } 
    public static GameObject cHeaderPanel { get { return Get("/root/Rate/HeaderPanel"); } } 
    public static GameObject cButtonGood { get { return Get("/root/Rate/ButtonGood"); } } 
    public static GameObject cButtonBad { get { return Get("/root/Rate/ButtonBad"); } } 
    public static GameObject cButtonLater { get { return Get("/root/Rate/ButtonLater"); } }
    public class HeaderPanel 
    {
      public static GameObject cCaption { get { return Get("/root/Rate/HeaderPanel/Caption"); } } 
      public static GameObject cButtonBack { get { return Get("/root/Rate/HeaderPanel/ButtonBack"); } }
    }    
    /// <summary>
    /// ButtonGood, ButtonBad and ButtonLater each resolve their Text and Image under /root/Rate.
    /// They differ only in the button segment, so a new button of this kind needs a property above
    /// and a matching two-member class.
    /// </summary>
    public class ButtonGood 
    {
      public static GameObject cText { get { return Get("/root/Rate/ButtonGood/Text"); } } 
      public static GameObject cImage { get { return Get("/root/Rate/ButtonGood/Image"); } }
    }    
    public class ButtonBad 
    {
      public static GameObject cText { get { return Get("/root/Rate/ButtonBad/Text"); } } 
      public static GameObject cImage { get { return Get("/root/Rate/ButtonBad/Image"); } }
    }    
    public class ButtonLater 
    {
      public static GameObject cText { get { return Get("/root/Rate/ButtonLater/Text"); } } 
      public static GameObject cImage { get { return Get("/root/Rate/ButtonLater/Image"); } }
    }
  }
}
