/*
 * Specializes the shared folder space view model for the data folder. With IsDataFolder true, the
 * base class measures the data folder path and, on a non-master install, leaves out a Jobs
 * subfolder. HeaderTitle supplies the localized data folder caption.
 */
using System;
using Caliburn.Micro;
using CommonUiLibrary.Settings.Views.ChangeLocation;
using CommonUiLibrary.Tools;
using FennoNo.EasyConfigLogic;

namespace CommonUiLibrary.Settings.Views.SpaceInfo;

public class DataFolderSpaceInfoViewModel : SpaceInfoViewModel
{
    public DataFolderSpaceInfoViewModel(Func<ChangeLocationViewModel> changeLocationViewModelFactory, IWindowManager windowManager, IDialogService dialogService, IEventAggregator eventAggregator) 
        : base(changeLocationViewModelFactory, windowManager, dialogService, eventAggregator)
    {
    }

    protected override bool IsDataFolder => true;
    public override string HeaderTitle => Properties.Resources.DataFolder;
}
