/*
 * Loads one phone-number record from the eeprom image into the editing panel whenever a row of
 * lstNTel is picked. The row index picks entries from the eeprom's parallel arrays (name, number,
 * e-mail), and the list item's key gives the Ntel record that feeds everything else. The interface
 * and protocol combos are filled once, and then set from the two nibbles of the record's intf_prot
 * value. The protocol then decides which account tab and which account controls are shown.
 * ShowAccountVocale rebuilds each fonia and service code from two bitmaps, selecting it in its
 * combo. Every combo is unset through gestEventi before it is filled or selected, then given its
 * parameter with AddParametro, and only then set again with its handler.
 */
using System ;
using System.Windows.Forms ;
using System.Timers ;


using Raptor ;
using Raptor.EEprom.CustomBitmaps ;


using QSoft ;

using CoreLib ;
using CoreLib . Class . Utils ;

using CoreLib . EEProm ;
using Raptor . EEprom ;



namespace Raptor . Windows . Panels
{
    public  partial  class  ctrlProgrammaEE  :  UserControl , PreShowMethod
    {
        #region controlli UserControl specifici
        /// <summary>
        /// Selection handler for the phone-number list. Nothing happens when SelectedIndex is -1,
        /// which is what WinForms reports when no row is selected.
        /// </summary>
        private  void  lstNTel_SelectedIndexChanged ( object  sender , EventArgs  e )
        {
            // The same index is used for lstNTel.Items and for eeprom.stringheEep.ntel, tel_numero
            // and tel_email, so the list rows must keep the same order as those arrays.
            int  itm  =  lstNTel . SelectedIndex ;

            if  ( itm  >=  0 )
            {
                FillStringTextBox ( txtNomeNumeroTel , eeprom . stringheEep . ntel  [ itm ] ) ;
                // The Ntel record is not taken from the eeprom by index. It comes from the key
                // (chiave) of the selected list item, and every later control reads from this
                // record.
                Ntel  currentNtel  =  ( Ntel ) ( ( CmbItem ) lstNTel . Items  [ itm ] ) . chiave ;
                FillNumericStringTextBox ( txtNumTelNTel , eeprom . tel_numero [ itm ] , true );
                // The attempt count is filled with the bounds 1 and 16 passed as the last two
                // arguments.
                FillNumericUD ( numNTelTentativi , currentNtel . tentativi , 1 , 16 );
                txtNumTelEmail . Enabled = true ;
                FillStringTextBox ( txtNumTelEmail , eeprom . tel_email [ itm ] );
                    
                // Slot 0 is an extra entry ahead of the users, so the array has MAX_UTENTI + 1
                // slots. Slot x then holds user x - 1. For example, x = 3 gets FromInt(2) and the
                // name of user 2, while slot 0 gets 0xffff and an empty description.
                BITMAP8  [ ]  utentiList      =  new BITMAP8  [ RaptorEEprom . MAX_UTENTI + 1 ] ;
                BITMAP_N  [ ]  FLAG_INTERFACE ;
                int  proto , toe ;
                bool  lastItmAssigned ;


                // carico lista utenti
                for  ( int  x  =  0  ;  x  <=  RaptorEEprom . MAX_UTENTI  ;  x ++ )
                  {
                    utentiList  [ x ]  =  new BITMAP8 ( ) ; 

                    if  ( x  ==  0 )
                      {
                       (  ( BITMAP_N ) utentiList  [ x ] ) . FromInt ( 0xffff ) ;
                        (  ( BITMAP_N ) utentiList  [ x ] ) . Descrizione  =  "" ;
                      }
                    else
                      {
                        (  ( BITMAP_N ) utentiList  [ x ] ) . FromInt ( x  -  1 ) ;
                        (  ( BITMAP_N ) utentiList  [ x ] ) . Descrizione  =  eeprom . GetNomeUtente ( x  -  1 ) ;
                      }
                  }

                // The combo is filled from utentiList, and currentNtel.utente is passed in to pick
                // the entry.
                FillComboBox ( cmbNtelUtente , currentNtel . utente , utentiList ) ;
                // Each of the eight sectors (settore_account indices 0 to 7) has its own account
                // code box, and each is filled through FillCode_AF_TextBoxZeroPad.
                FillCode_AF_TextBoxZeroPad ( txtNtelAccS1 , currentNtel . settore_account [ 0 ] . account );
                FillCode_AF_TextBoxZeroPad ( txtNtelAccS2 , currentNtel . settore_account [ 1 ] . account );
                FillCode_AF_TextBoxZeroPad ( txtNtelAccS3 , currentNtel . settore_account [ 2 ] . account );
                FillCode_AF_TextBoxZeroPad ( txtNtelAccS4 , currentNtel . settore_account [ 3 ] . account );
                FillCode_AF_TextBoxZeroPad ( txtNtelAccS5 , currentNtel . settore_account [ 4 ] . account );
                FillCode_AF_TextBoxZeroPad ( txtNtelAccS6 , currentNtel . settore_account [ 5 ] . account );
                FillCode_AF_TextBoxZeroPad ( txtNtelAccS7 , currentNtel . settore_account [ 6 ] . account );
                FillCode_AF_TextBoxZeroPad ( txtNtelAccS8 , currentNtel . settore_account [ 7 ] . account );
                ShowAccountVocale ( currentNtel ) ;

                // Both combos are unset here, before the code below fills them and selects items.
                // They are set again only after AddParametro, further down.
                gestEventi . UnSet_SelectedIndexChanged ( cmbNetlProto ) ;
                gestEventi . UnSet_SelectedIndexChanged ( cmbNtelInter ) ;
                    
                // The default interface flag set can be replaced by the Esprit set and then by the
                // LC set. Because the LC test comes second, it wins when both tests are true.
                FLAG_INTERFACE  =  currentNtel . FLAG_INTERFACCE ;

                if( isEsprit () )
                  FLAG_INTERFACE  =  currentNtel . FLAG_INTERFACCE_ESPRIT ;

                if( isRaptorLC () )
                  FLAG_INTERFACE  =  currentNtel . FLAG_INTERFACCE_LC ;

                // The interface items are added only while the combo is empty. Later selections
                // keep the list built on the first fill, along with the flag set that was chosen
                // at that time.
                if  ( cmbNtelInter . Items . Count  ==  0 )
                {
                foreach  ( BITMAP_N  bitem  in  FLAG_INTERFACE )
                {
                // Every interface passes this test unless the model is Raptor LC or Esprit G. On
                // those two, entries whose IntValue is 5 or 6 are left out. The filter tests
                // IntValue, while the item key comes from ToInt().
                if  ( ! ( isRaptorLC () || isEspritG ()  )  ||  ( bitem . IntValue  !=  5  &&  bitem . IntValue  !=  6  )   )
                    cmbNtelInter . Items . Add ( new CmbItem ( bitem . ToInt ( ) , bitem . Descrizione ) );
                }
                }

                if  ( cmbNetlProto . Items . Count  ==  0 )
                {
                // In forced FSOFT mode or on Raptor LC, the description of protocol entry 6 is
                // renamed to "SMS" before the combo is filled. The length check skips the rename
                // when the set has 7 or fewer entries.
                if  ( RaptorClass . FORCE_FSOFT_MODE  ||  isRaptorLC () )
                {
                if  (currentNtel . FLAG_PROTOCOLLI. Length  >  6)
                currentNtel . FLAG_PROTOCOLLI  [ 6 ]  .  Descrizione  =  "SMS" ;
                }
                        
                foreach  ( BITMAP_N  bitem  in  currentNtel . FLAG_PROTOCOLLI )
                cmbNetlProto . Items . Add ( new CmbItem ( bitem . ToInt ( ) , bitem . Descrizione ) );
                }
                    
                // intf_prot packs the interface into the high nibble and the protocol into the low
                // nibble. For example, 0x34 gives toe = 3 and proto = 4.
                toe  =  ( currentNtel . intf_prot . ToInt ( )  &  0xf0 )  >>  4 ;
                proto  =  currentNtel . intf_prot . ToInt ( )  &  0x0f ;    // "34" & 0x0f --> "04" 

                // The index is cleared first so that, when no item key equals proto, the combo
                // stays empty. The loop has no break, so if several keys match, the last one is
                // selected.
                cmbNetlProto . SelectedIndex  =  - 1 ;

                    foreach  ( CmbItem  citem in cmbNetlProto.Items )
                    {
                    if  ( ( int ) citem . chiave  ==  proto )
                        cmbNetlProto . SelectedItem  =  citem ;
                    }

                    // lastItmAssigned records whether any interface key matched toe. If none did,
                    // the combo is cleared below. The loop has no break, so the last match wins.
                    lastItmAssigned  =  false ;
                    foreach  ( CmbItem  interfItm in cmbNtelInter.Items )
                    {
                    if  ( ( int ) interfItm . chiave  ==  toe )
                    {
                    cmbNtelInter . SelectedItem  =  interfItm ;
                    lastItmAssigned  =  true ;
                    } 
                    }

                    if  ( ! lastItmAssigned )
                    cmbNtelInter . SelectedIndex  =  - 1 ;
					

                // Both combos get the same intf_prot bitmap under the "BITMAP" key. This happens
                // before their handlers are set again on the next two lines.
                gestEventi . AddParametro ( cmbNetlProto , "BITMAP" , currentNtel . intf_prot ); 
                gestEventi . AddParametro ( cmbNtelInter , "BITMAP" , currentNtel . intf_prot ); 
                gestEventi . Set_SelectedIndexChanged ( cmbNetlProto , new EventHandler ( cmbNetlProto_SelectedIndexChanged ) );
                gestEventi . Set_SelectedIndexChanged ( cmbNtelInter , new EventHandler ( cmbNtelInter_SelectedIndexChanged ) );
                    
                // With protocol 7, only interfaces 1, 4 and 5 are kept. Any other interface is
                // replaced by 1 if the list holds it. If no interface is selected, the same
                // replacement applies.
                if  ( (  cmbNetlProto.SelectedItem  !=  null )  &&  ( ( int ) ( ( CmbItem )  cmbNetlProto.SelectedItem ) . chiave  ==  7 ) )
                  {
                    // A missing selection is mapped to -1, so it falls into the default case.
                    switch  ( cmbNtelInter.SelectedItem  ==  null  ?  -1  :  ( int ) ( ( CmbItem )  cmbNtelInter.SelectedItem ) . chiave )
                      {
                        case  1 : 
                        case  4 : 
                        case  5 : 
                          break ;

                        default :
                          // This selection is made after Set_SelectedIndexChanged, unlike the
                          // selections above. The loop has no break, so if several items have key
                          // 1, the last one is selected.
                          foreach( CmbItem  citem  in cmbNtelInter.Items )
                            {
                              if  ( ( int ) citem . chiave  ==  1 )
                                cmbNtelInter.SelectedItem  =  citem;
                            }
                          break ;
                      }
                  }
                else
                  cmbNtelInter . Enabled  =  true ;

                          
                // Protocols 5, 7 and 8 switch tabTelTipoAccount to page 1. Any other protocol, or
                // no selection, switches it to page 0.
                if  ( (  cmbNetlProto.SelectedItem  !=  null )  &&  ( ( ( int ) ( ( CmbItem )  cmbNetlProto.SelectedItem ) . chiave  ==  5 )  ||  ( ( int ) ( ( CmbItem )  cmbNetlProto.SelectedItem ) . chiave  ==  7 )  ||  ( ( int ) ( ( CmbItem )  cmbNetlProto.SelectedItem ) . chiave  ==  8 ) ) )
                {
                tabTelTipoAccount . SelectedIndex  =  1 ;
                bool showFonia  =  true ;
                        
                // For protocol 5 the fonia combos stay visible and the number checkboxes sit at x
                // = 319. Protocols 7 and 8 hide the fonia combos and move the checkboxes to x =
                // 80.
                int left  =  319 ;

                if  ( ( int ) ( ( CmbItem )  cmbNetlProto.SelectedItem ) . chiave  ==  7 )
                {
                showFonia  =  false ;
                left  =  80;
                }

                if  ( ( int ) ( ( CmbItem )  cmbNetlProto.SelectedItem ) . chiave  ==  8 )
                {
                showFonia  =  false ;
                left  =  80;
                }

              
                lblFoniaPres . Visible			 =  showFonia ;
                lblfoniasett . Visible			 =  showFonia ;

                lblNumSettFonia . Left			 =  left ;
                cmbTelVocF1 . Visible			 =  showFonia ;
                cmbTelVocF2 . Visible			 =  showFonia ;
                cmbTelVocF3 . Visible			 =  showFonia ;
                cmbTelVocF4 . Visible			 =  showFonia ;

                cmbTelVocFS1 . Visible			 =  showFonia ;
                cmbTelVocFS2 . Visible			 =  showFonia ;
                cmbTelVocFS3 . Visible			 =  showFonia ;
                cmbTelVocFS4 . Visible			 =  showFonia ;

              // When IDCentrale is 160 or 161, the fifth to eighth fonia and service combos are
              // not touched here, so they keep whatever Visible value they already had.
              if( RaptorClass.IDCentrale != 160 && RaptorClass.IDCentrale != 161 )
                {
                  cmbTelVocF5 . Visible			 =  showFonia ;
                  cmbTelVocF6 . Visible			 =  showFonia ;
                  cmbTelVocF7 . Visible			 =  showFonia ;
                  cmbTelVocF8 . Visible			 =  showFonia ;

                  
                  cmbTelVocFS5 . Visible		 =  showFonia ;
                  cmbTelVocFS6 . Visible		 =  showFonia ;
                  cmbTelVocFS7 . Visible		 =  showFonia ;
                  cmbTelVocFS8 . Visible		 =  showFonia ;
                }
              
                // All eight number checkboxes are moved, whatever IDCentrale is.
                chkTelVovNumS1 . Left			 =  left ;
                chkTelVovNumS2 . Left			 =  left ;
                chkTelVovNumS3 . Left			 =  left ;
                chkTelVovNumS4 . Left			 =  left ;

                chkTelVovNumS5 . Left			 =  left ;
                chkTelVovNumS6 . Left			 =  left ;
                chkTelVovNumS7 . Left			 =  left ;
                chkTelVovNumS8 . Left			 =  left ;

                // Protocol 8 also hides the number column. The result is: protocol 5 shows
                // everything, protocol 7 hides only the fonia combos, and protocol 8 hides both
                // the fonia combos and the number column.
                bool  showNumSett  =  true ;

                if  ( ( int ) ( ( CmbItem )  cmbNetlProto.SelectedItem ) . chiave  ==  8 )
                showNumSett  =  false ;

                lblNumSettFonia . Visible		 =  showNumSett ;
                chkTelVovNumS1 . Visible		 =  showNumSett ;
                chkTelVovNumS2 . Visible		 =  showNumSett ;
                chkTelVovNumS3 . Visible		 =  showNumSett ;
                chkTelVovNumS4 . Visible		 =  showNumSett ;

                chkTelVovNumS5 . Visible		 =  showNumSett ;
                chkTelVovNumS6 . Visible		 =  showNumSett ;
                chkTelVovNumS7 . Visible		 =  showNumSett ;
                chkTelVovNumS8 . Visible		 =  showNumSett ;
                }
              else
                tabTelTipoAccount . SelectedIndex  =  0 ;

              // Protocol 4 selects the interface whose key is 0 and then disables the combo. This
              // selection is also made with the interface handler set.
              if  ( (  cmbNetlProto.SelectedItem  !=  null )  &&  ( ( int ) ( ( CmbItem )  cmbNetlProto.SelectedItem ) . chiave  ==  4 ) )
                  {
                    foreach( CmbItem  citem  in cmbNtelInter.Items )
                      {
                        if  ( ( int ) citem . chiave  ==  0 )
                          cmbNtelInter.SelectedItem  =  citem;
                      }
                    cmbNtelInter . Enabled  =  false ;
                  }
              else if  ( (  cmbNetlProto.SelectedItem  !=  null )  &&  ( ( int ) ( ( CmbItem )  cmbNetlProto.SelectedItem ) . chiave  ==  1 ) )
                  SetEventiFast(false);
              else
                  SetEventiFast(true);
                        
                
                // This test runs for every protocol, protocol 4 included. Once both blocks have
                // run, SetEventiFast has last been called with false only for protocol 1, and with
                // true for every other protocol or no selection.
                if  ( (  cmbNetlProto.SelectedItem  !=  null )  &&  ( ( int ) ( ( CmbItem )  cmbNetlProto.SelectedItem ) . chiave  ==  1 ) )
                SetEventiFast(false);
                else
                SetEventiFast(true);

                
                
                
                // Each zone gets a one-byte bitmap with only bit i % 8 set, labelled with the zone
                // name. For example, zone 10 sets bit 2. FillCheckListBox receives these together
                // with currentNtel.zone.
                BITMAP_N  [ ]  zoneBit  =  new BITMAP_N [ RaptorEEprom . MAX_ZONE ] ;
                    
                for( int  i = 0 ; i < RaptorEEprom . MAX_ZONE ; i++ )
                {
                zoneBit  [ i ]  =  (BITMAP_N) new BITMAP8 ( "" , eeprom . GetNomeZona ( i ) ) ;
                zoneBit  [ i ] . SetAt ( i % 8 , true );
                }

                FillCheckListBox ( chkLstTelZone , currentNtel . zone , zoneBit );
                // On Esprit, event group 1 uses the Esprit flag set, and entry 7 of group 0 is
                // renamed to "Anomalia sirena" first. The rename is written onto the eeprom's own
                // flag entry, so it stays for later calls. Groups 0, 2 and 3 use the same sets on
                // both branches.
                if  ( isEsprit () )
                  {
                    ( ( BITMAP_N )  eeprom . tastiere_audio . FLAG_EVENTI_AUDIO_0  [ 7 ] ) . Descrizione  =  "Anomalia sirena" ;

                    FillCheckListBox ( chkLstNtelEvent1 , currentNtel . eventi  [ 0 ] , eeprom . tastiere_audio . FLAG_EVENTI_AUDIO_0 ) ;
                    FillCheckListBox ( chkLstNtelEvent2 , currentNtel . eventi  [ 1 ] , eeprom . tastiere_audio . FLAG_EVENTI_AUDIO_1_ESPRIT ) ;
                    FillCheckListBox ( chkLstNtelEvent3 , currentNtel . eventi  [ 2 ] , eeprom . tastiere_audio . FLAG_EVENTI_AUDIO_2 ) ;
                    FillCheckListBox ( chkLstNtelEvent4 , currentNtel . eventi  [ 3 ] , eeprom . tastiere_audio . FLAG_EVENTI_AUDIO_3 ) ;
                  }
                else
                  {
                    FillCheckListBox ( chkLstNtelEvent1 , currentNtel . eventi  [ 0 ] , eeprom . tastiere_audio . FLAG_EVENTI_AUDIO_0 ) ;
                    FillCheckListBox ( chkLstNtelEvent2 , currentNtel . eventi  [ 1 ] , eeprom . tastiere_audio . FLAG_EVENTI_AUDIO_1 ) ;
                    FillCheckListBox ( chkLstNtelEvent3 , currentNtel . eventi  [ 2 ] , eeprom . tastiere_audio . FLAG_EVENTI_AUDIO_2 ) ;
                    FillCheckListBox ( chkLstNtelEvent4 , currentNtel . eventi  [ 3 ] , eeprom . tastiere_audio . FLAG_EVENTI_AUDIO_3 ) ;
                  }

                lstNTel . Focus ( ) ;
            }
        }
        #endregion

        #region gestione NTEL
        /// <summary>
        /// Fills the per-sector voice controls of one Ntel record. For each sector, account[0] is
        /// read for bit 0 (passed to chkTelVocSett), bit 1 (passed to chkTelVovNumS), and bits 4
        /// and 5, which extend the fonia and service codes. The fonia code comes from account[1]
        /// and the service code from account[2].
        /// </summary>
        private  void  ShowAccountVocale ( Ntel  ntel )
        {
            // The same account[0] bitmap feeds two checkboxes. The third argument is 0 here and 1
            // for the number checkboxes below.
            FillCheckBox ( chkTelVocSett1 , ntel . settore_account [ 0 ] . account [ 0 ] , 0 , false);
            FillCheckBox ( chkTelVocSett2 , ntel . settore_account [ 1 ] . account [ 0 ] , 0 , false);
            FillCheckBox ( chkTelVocSett3 , ntel . settore_account [ 2 ] . account [ 0 ] , 0 , false);
            FillCheckBox ( chkTelVocSett4 , ntel . settore_account [ 3 ] . account [ 0 ] , 0 , false);
            FillCheckBox ( chkTelVocSett5 , ntel . settore_account [ 4 ] . account [ 0 ] , 0 , false);
            FillCheckBox ( chkTelVocSett6 , ntel . settore_account [ 5 ] . account [ 0 ] , 0 , false);
            FillCheckBox ( chkTelVocSett7 , ntel . settore_account [ 6 ] . account [ 0 ] , 0 , false);
            FillCheckBox ( chkTelVocSett8 , ntel . settore_account [ 7 ] . account [ 0 ] , 0 , false);

            FillCheckBox ( chkTelVovNumS1 , ntel . settore_account [ 0 ] . account [ 0 ] , 1 , false);
            FillCheckBox ( chkTelVovNumS2 , ntel . settore_account [ 1 ] . account [ 0 ] , 1 , false);
            FillCheckBox ( chkTelVovNumS3 , ntel . settore_account [ 2 ] . account [ 0 ] , 1 , false);
            FillCheckBox ( chkTelVovNumS4 , ntel . settore_account [ 3 ] . account [ 0 ] , 1 , false);

            FillCheckBox ( chkTelVovNumS5 , ntel . settore_account [ 4 ] . account [ 0 ] , 1 , false);
            FillCheckBox ( chkTelVovNumS6 , ntel . settore_account [ 5 ] . account [ 0 ] , 1 , false);
            FillCheckBox ( chkTelVovNumS7 , ntel . settore_account [ 6 ] . account [ 0 ] , 1 , false);
            FillCheckBox ( chkTelVovNumS8 , ntel . settore_account [ 7 ] . account [ 0 ] , 1 , false);

            // The fonia code is account[1] plus 256 when bit 4 of account[0] is set. For example,
            // account[1] = 42 with bit 4 set gives 298, and that value is then looked up among the
            // combo keys.
            int  fonia1  =  ( ( BITMAP_N )  ntel . settore_account [ 0 ] . account [ 1 ] ) . IntValue ;
            int  fonia2  =  ( ( BITMAP_N )  ntel . settore_account [ 1 ] . account [ 1 ] ) . IntValue ;
            int  fonia3  =  ( ( BITMAP_N )  ntel . settore_account [ 2 ] . account [ 1 ] ) . IntValue ;
            int  fonia4  =  ( ( BITMAP_N )  ntel . settore_account [ 3 ] . account [ 1 ] ) . IntValue ;

            int  fonia5  =  ( ( BITMAP_N )  ntel . settore_account [ 4 ] . account [ 1 ] ) . IntValue ;
            int  fonia6  =  ( ( BITMAP_N )  ntel . settore_account [ 5 ] . account [ 1 ] ) . IntValue ;
            int  fonia7  =  ( ( BITMAP_N )  ntel . settore_account [ 6 ] . account [ 1 ] ) . IntValue ;
            int  fonia8  =  ( ( BITMAP_N )  ntel . settore_account [ 7 ] . account [ 1 ] ) . IntValue ;

            if ( ntel . settore_account [ 0 ] . account [ 0 ] . GetAt ( 4 ) )
              fonia1  +=  256 ;
            if ( ntel . settore_account [ 1 ] . account [ 0 ] . GetAt ( 4 ) )
              fonia2  +=  256 ;
            if ( ntel . settore_account [ 2 ] . account [ 0 ] . GetAt ( 4 ) )
              fonia3  +=  256 ;
            if ( ntel . settore_account [ 3 ] . account [ 0 ] . GetAt ( 4 ) )
              fonia4  +=  256 ;
            if ( ntel . settore_account [ 4 ] . account [ 0 ] . GetAt ( 4 ) )
              fonia5  +=  256 ;
            if ( ntel . settore_account [ 5 ] . account [ 0 ] . GetAt ( 4 ) )
              fonia6  +=  256 ;
            if ( ntel . settore_account [ 6 ] . account [ 0 ] . GetAt ( 4 ) )
              fonia7  +=  256 ;
            if ( ntel . settore_account [ 7 ] . account [ 0 ] . GetAt ( 4 ) )
              fonia8  +=  256 ;


            // The service code is built the same way from account[2], except that the extra 256
            // comes from bit 5 of account[0]. For example, account[2] = 10 with bit 5 set gives
            // 266.
            int  service1  =  ( ( BITMAP_N )  ntel . settore_account [ 0 ] . account [ 2 ] ) . IntValue ;
            int  service2  =  ( ( BITMAP_N )  ntel . settore_account [ 1 ] . account [ 2 ] ) . IntValue ;
            int  service3  =  ( ( BITMAP_N )  ntel . settore_account [ 2 ] . account [ 2 ] ) . IntValue ;
            int  service4  =  ( ( BITMAP_N )  ntel . settore_account [ 3 ] . account [ 2 ] ) . IntValue ;

            int  service5  =  ( ( BITMAP_N )  ntel . settore_account [ 4 ] . account [ 2 ] ) . IntValue ;
            int  service6  =  ( ( BITMAP_N )  ntel . settore_account [ 5 ] . account [ 2 ] ) . IntValue ;
            int  service7  =  ( ( BITMAP_N )  ntel . settore_account [ 6 ] . account [ 2 ] ) . IntValue ;
            int  service8  =  ( ( BITMAP_N )  ntel . settore_account [ 7 ] . account [ 2 ] ) . IntValue ;

            if ( ntel . settore_account [ 0 ] . account [ 0 ] . GetAt ( 5 ) )
              service1  +=  256 ;
            if ( ntel . settore_account [ 1 ] . account [ 0 ] . GetAt ( 5 ) )
              service2  +=  256 ;
            if ( ntel . settore_account [ 2 ] . account [ 0 ] . GetAt ( 5 ) )
              service3  +=  256 ;
            if ( ntel . settore_account [ 3 ] . account [ 0 ] . GetAt ( 5 ) )
              service4  +=  256 ;
            if ( ntel . settore_account [ 4 ] . account [ 0 ] . GetAt ( 5 ) )
              service5  +=  256 ;
            if ( ntel . settore_account [ 5 ] . account [ 0 ] . GetAt ( 5 ) )
              service6  +=  256 ;
            if ( ntel . settore_account [ 6 ] . account [ 0 ] . GetAt ( 5 ) )
              service7  +=  256 ;
            if ( ntel . settore_account [ 7 ] . account [ 0 ] . GetAt ( 5 ) )
              service8  +=  256 ;

            // The fonia combos are unset before they are loaded and selected, and set again only
            // after AddParametro further down.
            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocF1 )  ;
            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocF2 )  ;
            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocF3 )  ;
            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocF4 )  ;

            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocF5 )  ;
            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocF6 )  ;
            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocF7 )  ;
            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocF8 )  ;

            // The word list is loaded only into an empty combo, so it is built once and reused for
            // later records.
            if ( cmbTelVocF1 . Items . Count == 0 )
              LoadWordList ( cmbTelVocF1 ) ;
            if ( cmbTelVocF2 . Items . Count == 0 )
              LoadWordList ( cmbTelVocF2 ) ;
            if ( cmbTelVocF3 . Items . Count == 0 )
              LoadWordList ( cmbTelVocF3 ) ;
            if ( cmbTelVocF4 . Items . Count == 0 )
              LoadWordList ( cmbTelVocF4 ) ;

            if ( cmbTelVocF5 . Items . Count == 0 )
              LoadWordList ( cmbTelVocF5 ) ;
            if ( cmbTelVocF6 . Items . Count == 0 )
              LoadWordList ( cmbTelVocF6 ) ;
            if ( cmbTelVocF7 . Items . Count == 0 )
              LoadWordList ( cmbTelVocF7 ) ;
            if ( cmbTelVocF8 . Items . Count == 0 )
              LoadWordList ( cmbTelVocF8 ) ;


            // Each selection is cleared before the search. When no key equals the computed code,
            // the combo stays empty instead of keeping the previous record's choice.
            cmbTelVocF1 . SelectedItem  =  null ;
            cmbTelVocF2 . SelectedItem  =  null ;
            cmbTelVocF3 . SelectedItem  =  null ;
            cmbTelVocF4 . SelectedItem  =  null ;

            cmbTelVocF5 . SelectedItem  =  null ;
            cmbTelVocF6 . SelectedItem  =  null ;
            cmbTelVocF7 . SelectedItem  =  null ;
            cmbTelVocF8 . SelectedItem  =  null ;


            // Unlike the interface search, this loop stops at the first key equal to the code.
            foreach ( CmbItem  item  in  cmbTelVocF1 . Items )
            if ( ( int ) item . chiave  ==  fonia1 )
              {
                cmbTelVocF1 . SelectedItem  =  item ;
                break ;
              }
            foreach ( CmbItem  item  in  cmbTelVocF2 . Items )
            if ( ( int ) item . chiave  ==  fonia2 )
              {
                cmbTelVocF2 . SelectedItem  =  item ;
                break ;
              }
            foreach ( CmbItem  item  in  cmbTelVocF3 . Items )
            if ( ( int ) item . chiave  ==  fonia3 )
              {
                cmbTelVocF3 . SelectedItem  =  item ;
                break ;
              }
            foreach ( CmbItem  item  in  cmbTelVocF4 . Items )
            if ( ( int ) item . chiave  ==  fonia4 )
              {
                cmbTelVocF4 . SelectedItem  =  item ;
                break ;
              }

            foreach ( CmbItem  item  in  cmbTelVocF5 . Items )
            if ( ( int ) item . chiave  ==  fonia5 )
              {
                cmbTelVocF5 . SelectedItem  =  item ;
                break ;
              }
            foreach ( CmbItem  item  in  cmbTelVocF6 . Items )
            if ( ( int ) item . chiave  ==  fonia6 )
              {
                cmbTelVocF6 . SelectedItem  =  item ;
                break ;
              }
            foreach ( CmbItem  item  in  cmbTelVocF7 . Items )
            if ( ( int ) item . chiave  ==  fonia7 )
              {
                cmbTelVocF7 . SelectedItem  =  item ;
                break ;
              }
            foreach ( CmbItem  item  in  cmbTelVocF8 . Items )
            if ( ( int ) item . chiave  ==  fonia8 )
              {
                cmbTelVocF8 . SelectedItem  =  item ;
                break ;
              }

            // Each fonia combo is given the whole Ntel record under "BITMAP", not just one
            // sector's bitmap.
            gestEventi . AddParametro ( cmbTelVocF1 , "BITMAP" , ntel ); 
            gestEventi . AddParametro ( cmbTelVocF2 , "BITMAP" , ntel ); 
            gestEventi . AddParametro ( cmbTelVocF3 , "BITMAP" , ntel ); 
            gestEventi . AddParametro ( cmbTelVocF4 , "BITMAP" , ntel ); 

            gestEventi . AddParametro ( cmbTelVocF5 , "BITMAP" , ntel ); 
            gestEventi . AddParametro ( cmbTelVocF6 , "BITMAP" , ntel ); 
            gestEventi . AddParametro ( cmbTelVocF7 , "BITMAP" , ntel ); 
            gestEventi . AddParametro ( cmbTelVocF8 , "BITMAP" , ntel ); 

            // All eight fonia combos share telModAccountVocale_Changed, and each gets it only
            // after its selection and parameter are in place.
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocF1 , new EventHandler ( telModAccountVocale_Changed ) );
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocF2 , new EventHandler ( telModAccountVocale_Changed ) );
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocF3 , new EventHandler ( telModAccountVocale_Changed ) );
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocF4 , new EventHandler ( telModAccountVocale_Changed ) );
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocF5 , new EventHandler ( telModAccountVocale_Changed ) );
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocF6 , new EventHandler ( telModAccountVocale_Changed ) );
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocF7 , new EventHandler ( telModAccountVocale_Changed ) );
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocF8 , new EventHandler ( telModAccountVocale_Changed ) );

            // The service combos follow the same steps as the fonia combos: unset, load if empty,
            // clear, select by code, add the parameter, set the handler.
            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocFS1 )  ;
            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocFS2 )  ;
            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocFS3 )  ;
            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocFS4 )  ;

            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocFS5 )  ;
            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocFS6 )  ;
            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocFS7 )  ;
            gestEventi . UnSet_SelectedIndexChanged ( cmbTelVocFS8 )  ;


            // The service combos are loaded through the same LoadWordList call as the fonia
            // combos, and only when empty.
            if ( cmbTelVocFS1 . Items . Count == 0 )
              LoadWordList ( cmbTelVocFS1 ) ;
            if ( cmbTelVocFS2 . Items . Count == 0 )
              LoadWordList ( cmbTelVocFS2 ) ;
            if ( cmbTelVocFS3 . Items . Count == 0 )
              LoadWordList ( cmbTelVocFS3 ) ;
            if ( cmbTelVocFS4 . Items . Count == 0 )
              LoadWordList ( cmbTelVocFS4 ) ;

            if ( cmbTelVocFS5 . Items . Count == 0 )
              LoadWordList ( cmbTelVocFS5 ) ;
            if ( cmbTelVocFS6 . Items . Count == 0 )
              LoadWordList ( cmbTelVocFS6 ) ;
            if ( cmbTelVocFS7 . Items . Count == 0 )
              LoadWordList ( cmbTelVocFS7 ) ;
            if ( cmbTelVocFS8 . Items . Count == 0 )
              LoadWordList ( cmbTelVocFS8 ) ;


            // Cleared so that a service code with no matching key leaves the combo empty.
            cmbTelVocFS1 . SelectedItem  =  null ;
            cmbTelVocFS2 . SelectedItem  =  null ;
            cmbTelVocFS3 . SelectedItem  =  null ;
            cmbTelVocFS4 . SelectedItem  =  null ;

            cmbTelVocFS5 . SelectedItem  =  null ;
            cmbTelVocFS6 . SelectedItem  =  null ;
            cmbTelVocFS7 . SelectedItem  =  null ;
            cmbTelVocFS8 . SelectedItem  =  null ;


            // The first key equal to the service code is selected, and the search stops there.
            foreach ( CmbItem  item  in  cmbTelVocFS1 . Items )
            if ( ( int ) item . chiave  ==  service1 )
              {
                cmbTelVocFS1 . SelectedItem  =  item ;
                break ;
              }
            foreach ( CmbItem  item  in  cmbTelVocFS2 . Items )
            if ( ( int ) item . chiave  ==  service2 )
              {
                cmbTelVocFS2 . SelectedItem  =  item ;
                break ;
              }
            foreach ( CmbItem  item  in  cmbTelVocFS3 . Items )
            if ( ( int ) item . chiave  ==  service3 )
              {
                cmbTelVocFS3 . SelectedItem  =  item ;
                break ;
              }
            foreach ( CmbItem  item  in  cmbTelVocFS4 . Items )
            if ( ( int ) item . chiave  ==  service4 )
              {
                cmbTelVocFS4 . SelectedItem  =  item ;
                break ;
              }

           foreach ( CmbItem  item  in  cmbTelVocFS5 . Items )
            if ( ( int ) item . chiave  ==  service5 )
              {
                cmbTelVocFS5 . SelectedItem  =  item ;
                break ;
              }
            foreach ( CmbItem  item  in  cmbTelVocFS6 . Items )
            if ( ( int ) item . chiave  ==  service6 )
              {
                cmbTelVocFS6 . SelectedItem  =  item ;
                break ;
              }
            foreach ( CmbItem  item  in  cmbTelVocFS7 . Items )
            if ( ( int ) item . chiave  ==  service7 )
              {
                cmbTelVocFS7 . SelectedItem  =  item ;
                break ;
              }
            foreach ( CmbItem  item  in  cmbTelVocFS8 . Items )
            if ( ( int ) item . chiave  ==  service8 )
              {
                cmbTelVocFS8 . SelectedItem  =  item ;
                break ;
              }
           
            
            // The same Ntel record is registered on all eight service combos, as on the fonia
            // combos.
            gestEventi . AddParametro ( cmbTelVocFS1 , "BITMAP" , ntel ); 
            gestEventi . AddParametro ( cmbTelVocFS2 , "BITMAP" , ntel ); 
            gestEventi . AddParametro ( cmbTelVocFS3 , "BITMAP" , ntel ); 
            gestEventi . AddParametro ( cmbTelVocFS4 , "BITMAP" , ntel ); 

            gestEventi . AddParametro ( cmbTelVocFS5 , "BITMAP" , ntel ); 
            gestEventi . AddParametro ( cmbTelVocFS6 , "BITMAP" , ntel ); 
            gestEventi . AddParametro ( cmbTelVocFS7 , "BITMAP" , ntel ); 
            gestEventi . AddParametro ( cmbTelVocFS8 , "BITMAP" , ntel ); 

            // The service combos also share telModAccountVocale_Changed, which is set back on them
            // last.
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocFS1 , new EventHandler ( telModAccountVocale_Changed ) );
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocFS2 , new EventHandler ( telModAccountVocale_Changed ) );
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocFS3 , new EventHandler ( telModAccountVocale_Changed ) );
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocFS4 , new EventHandler ( telModAccountVocale_Changed ) );

            gestEventi . Set_SelectedIndexChanged ( cmbTelVocFS5 , new EventHandler ( telModAccountVocale_Changed ) );
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocFS6 , new EventHandler ( telModAccountVocale_Changed ) );
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocFS7 , new EventHandler ( telModAccountVocale_Changed ) );
            gestEventi . Set_SelectedIndexChanged ( cmbTelVocFS8 , new EventHandler ( telModAccountVocale_Changed ) );
        }
        #endregion
    }
}
