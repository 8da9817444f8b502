<?php // Stand-in for the version service ws_get_version.php: DocVer answers from versions.ini.
function DocVer($inte_no) {
    $versions = parse_ini_file(__DIR__ . '/versions.ini');
    if (!isset($versions[$inte_no])) throw new SoapFault('Client', "No version for inte_no $inte_no");
    return $versions[$inte_no];
}
$server = new SoapServer(null, ['uri' => 'urn:GetVersionwsdl']);
$server->addFunction('DocVer');
$server->handle();
